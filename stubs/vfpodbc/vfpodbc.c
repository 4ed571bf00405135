/*
 * Stand-in for the "Microsoft Visual FoxPro Driver" (an ODBC driver that exists only for Windows).
 * A small unixODBC driver that reads and writes the Visual FoxPro / dBASE tables (.dbf, with the
 * memo blocks of the .fpt file beside them) of the SourceDB folder, for the SQL that 006_FoxPro
 * sends and no more:
 *   SELECT * | a,b FROM [path or name.dbf] [WHERE ...]
 *   INSERT INTO name('a','b',...) VALUES (?, 12.5, 'x', ...)
 *   UPDATE name SET a = ?, b = 40 WHERE c = ? AND d = 'x'
 *   CREATE TABLE name ([a] C(100), [b] N(20,6), [c] T, ...)      (C, N, D, L, T, M; N needs its width)
 * Connection string keys read: SourceDB, DELETED (YES hides rows marked deleted, NO shows them).
 * Build: gcc -shared -fPIC -O2 -Wl,-Bsymbolic -o libvfpodbc.so vfpodbc.c (Bsymbolic: its own calls stay inside it)
 * Registered with odbcinst under the name "Microsoft Visual FoxPro Driver" (see README).
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <sql.h>
#include <sqlext.h>

#define MAXF 255
#define MAXP 128

/* ---------- values ---------- */

typedef struct {
    char k;        /* 0 null, 'S' text, 'N' number, 'D' date, 'T' datetime, 'L' logical */
    char *s;       /* text (UTF-8); for 'N' its literal form */
    double n;
    int y, mo, d, h, mi, se;
} Val;

static char *dupn(const char *s, size_t n) { char *r = malloc(n + 1); memcpy(r, s, n); r[n] = 0; return r; }
static char *dup(const char *s) { return dupn(s, strlen(s)); }
static void vfree(Val *v) { free(v->s); v->s = NULL; v->k = 0; }
static Val vstr(const char *s) { Val v = {0}; v.k = 'S'; v.s = dup(s); return v; }
static Val vnum(double n, const char *txt) {
    Val v = {0}; char b[64]; v.k = 'N'; v.n = n;
    if (!txt) { snprintf(b, sizeof b, "%.10g", n); txt = b; }
    v.s = dup(txt); return v;
}
static Val vcopy(const Val *a) { Val v = *a; if (a->s) v.s = dup(a->s); return v; }

/* Windows-1252 <-> UTF-8 (table files are written in the Windows code page) */
static const unsigned short cp1252[32] = {
    0x20AC,0x81,0x201A,0x192,0x201E,0x2026,0x2020,0x2021,0x2C6,0x2030,0x160,0x2039,0x152,0x8D,0x17D,0x8F,
    0x90,0x2018,0x2019,0x201C,0x201D,0x2022,0x2013,0x2014,0x2DC,0x2122,0x161,0x203A,0x153,0x9D,0x17E,0x178};

static char *from1252(const unsigned char *b, size_t n) {
    char *r = malloc(n * 3 + 1), *o = r;
    for (size_t i = 0; i < n; i++) {
        unsigned u = b[i] >= 0x80 && b[i] < 0xA0 ? cp1252[b[i] - 0x80] : b[i];
        if (u < 0x80) *o++ = (char)u;
        else if (u < 0x800) { *o++ = 0xC0 | (u >> 6); *o++ = 0x80 | (u & 63); }
        else { *o++ = 0xE0 | (u >> 12); *o++ = 0x80 | ((u >> 6) & 63); *o++ = 0x80 | (u & 63); }
    }
    *o = 0; return r;
}

static unsigned utf8next(const unsigned char **p) {
    const unsigned char *s = *p; unsigned u = *s++;
    if (u >= 0xF0 && s[0] && s[1] && s[2]) { u = ((u & 7) << 18) | ((s[0] & 63) << 12) | ((s[1] & 63) << 6) | (s[2] & 63); s += 3; }
    else if (u >= 0xE0 && s[0] && s[1]) { u = ((u & 15) << 12) | ((s[0] & 63) << 6) | (s[1] & 63); s += 2; }
    else if (u >= 0xC0 && s[0]) { u = ((u & 31) << 6) | (s[0] & 63); s += 1; }
    *p = s; return u;
}

static size_t to1252(const char *s, unsigned char *out, size_t max) {
    const unsigned char *p = (const unsigned char *)s; size_t n = 0;
    while (*p && n < max) {
        unsigned u = utf8next(&p); unsigned char c = '?';
        if (u < 0x80 || (u >= 0xA0 && u < 0x100)) c = (unsigned char)u;
        else for (int i = 0; i < 32; i++) if (cp1252[i] == u) { c = 0x80 + i; break; }
        out[n++] = c;
    }
    return n;
}

/* ---------- dates ---------- */

static long julian(int y, int m, int d) {
    int a = (14 - m) / 12; long yy = y + 4800 - a; int mm = m + 12 * a - 3;
    return d + (153 * mm + 2) / 5 + 365 * yy + yy / 4 - yy / 100 + yy / 400 - 32045;
}
static void fromjulian(long j, int *y, int *m, int *d) {
    long a = j + 32044, b = (4 * a + 3) / 146097, c = a - 146097 * b / 4;
    long dd = (4 * c + 3) / 1461, e = c - 1461 * dd / 4, mm = (5 * e + 2) / 153;
    *d = (int)(e - (153 * mm + 2) / 5 + 1); *m = (int)(mm + 3 - 12 * (mm / 10)); *y = (int)(100 * b + dd - 4800 + mm / 10);
}

/* "YYYY-MM-DD[ HH:MM:SS]", "YYYYMMDD" or "DD/MM/YYYY[ HH:MM:SS]" */
static int parsedate(const char *s, Val *v) {
    int a = 0, b = 0, c = 0, h = 0, mi = 0, se = 0;
    if (!s) return 0;
    while (*s == ' ' || *s == '{' || *s == '^') s++;
    if (sscanf(s, "%d-%d-%d %d:%d:%d", &a, &b, &c, &h, &mi, &se) >= 3 && a > 31) { v->y = a; v->mo = b; v->d = c; }
    else if (sscanf(s, "%d/%d/%d %d:%d:%d", &a, &b, &c, &h, &mi, &se) >= 3) { v->d = a; v->mo = b; v->y = c; }
    else if (strlen(s) >= 8 && sscanf(s, "%4d%2d%2d", &a, &b, &c) == 3) { v->y = a; v->mo = b; v->d = c; h = mi = se = 0; }
    else return 0;
    v->h = h; v->mi = mi; v->se = se;
    return v->mo >= 1 && v->mo <= 12 && v->d >= 1 && v->d <= 31;
}

/* ---------- tables ---------- */

typedef struct { char name[12]; char type; int off, len, dec; } Field;

typedef struct {
    char path[4096];
    unsigned char *hdr; int hdrlen, reclen, nf;
    Field f[MAXF];
    unsigned nrec; unsigned char *rec;
} Table;

static unsigned le32(const unsigned char *b) { return b[0] | b[1] << 8 | b[2] << 16 | (unsigned)b[3] << 24; }
static unsigned be32(const unsigned char *b) { return (unsigned)b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]; }
static void put32le(unsigned char *b, unsigned v) { b[0] = v; b[1] = v >> 8; b[2] = v >> 16; b[3] = v >> 24; }
static void put32be(unsigned char *b, unsigned v) { b[0] = v >> 24; b[1] = v >> 16; b[2] = v >> 8; b[3] = v; }

static void tfree(Table *t) { free(t->hdr); free(t->rec); free(t); }

static Table *tload(const char *path, char *err) {
    FILE *fp = fopen(path, "rb");
    if (!fp) { snprintf(err, 512, "File '%s' does not exist.", path); return NULL; }
    fseek(fp, 0, SEEK_END); long sz = ftell(fp); fseek(fp, 0, SEEK_SET);
    unsigned char *b = malloc(sz > 0 ? sz : 1);
    size_t got = fread(b, 1, sz, fp); fclose(fp);
    if (got < 33) { free(b); snprintf(err, 512, "'%s' is not a table.", path); return NULL; }
    Table *t = calloc(1, sizeof *t);
    snprintf(t->path, sizeof t->path, "%s", path);
    t->nrec = le32(b + 4); t->hdrlen = b[8] | b[9] << 8; t->reclen = b[10] | b[11] << 8;
    int off = 1;
    for (int p = 32; p + 32 <= t->hdrlen && p < (long)got && b[p] != 0x0D && t->nf < MAXF; p += 32) {
        Field *f = &t->f[t->nf++];
        memcpy(f->name, b + p, 11); f->name[11] = 0;
        f->type = toupper(b[p + 11]); f->len = b[p + 16]; f->dec = b[p + 17];
        if (f->type == 'C') f->len |= b[p + 17] << 8, f->dec = 0;
        f->off = off; off += f->len;
    }
    if ((size_t)t->hdrlen + (size_t)t->nrec * t->reclen > got) t->nrec = t->reclen ? (got - t->hdrlen) / t->reclen : 0;
    t->hdr = malloc(t->hdrlen); memcpy(t->hdr, b, t->hdrlen);
    t->rec = malloc((size_t)t->nrec * t->reclen + 1); memcpy(t->rec, b + t->hdrlen, (size_t)t->nrec * t->reclen);
    free(b);
    return t;
}

static int tsave(Table *t, char *err) {
    time_t now = time(NULL); struct tm *tm = localtime(&now);
    t->hdr[1] = tm->tm_year % 100; t->hdr[2] = tm->tm_mon + 1; t->hdr[3] = tm->tm_mday;
    put32le(t->hdr + 4, t->nrec);
    FILE *fp = fopen(t->path, "wb");
    if (!fp) { snprintf(err, 512, "Cannot write '%s'.", t->path); return 0; }
    fwrite(t->hdr, 1, t->hdrlen, fp); fwrite(t->rec, 1, (size_t)t->nrec * t->reclen, fp); fputc(0x1A, fp);
    fclose(fp); return 1;
}

/* the memo file beside the table: same name, extension .fpt in any letter case */
static FILE *memofile(Table *t, const char *mode) {
    char p[4200]; snprintf(p, sizeof p, "%s", t->path);
    char *dot = strrchr(p, '.'); if (!dot) dot = p + strlen(p);
    const char *ext[] = {".fpt", ".FPT", ".Fpt"};
    for (int i = 0; i < 3; i++) { strcpy(dot, ext[i]); FILE *fp = fopen(p, mode); if (fp) return fp; }
    return NULL;
}

static char *memoread(Table *t, unsigned block) {
    FILE *fp = memofile(t, "rb"); unsigned char h[8];
    if (!fp) return dup("");
    char *r = NULL;
    if (fseek(fp, 0, SEEK_SET) == 0 && fread(h, 1, 8, fp) == 8) {
        unsigned bs = h[6] << 8 | h[7]; if (!bs) bs = 64;
        if (fseek(fp, (long)block * bs, SEEK_SET) == 0 && fread(h, 1, 8, fp) == 8) {
            unsigned n = be32(h + 4); unsigned char *b = malloc(n + 1);
            n = fread(b, 1, n, fp); r = from1252(b, n); free(b);
        }
    }
    fclose(fp);
    return r ? r : dup("");
}

static unsigned memowrite(Table *t, const char *s) {
    FILE *fp = memofile(t, "r+b"); unsigned char h[8];
    if (!fp) return 0;
    size_t n = strlen(s); unsigned char *b = malloc(n + 1); n = to1252(s, b, n);
    fseek(fp, 0, SEEK_SET);
    if (fread(h, 1, 8, fp) != 8) { fclose(fp); free(b); return 0; }
    unsigned next = be32(h), bs = h[6] << 8 | h[7]; if (!bs) bs = 64;
    unsigned char bh[8]; put32be(bh, 1); put32be(bh + 4, (unsigned)n);
    fseek(fp, (long)next * bs, SEEK_SET); fwrite(bh, 1, 8, fp); fwrite(b, 1, n, fp);
    unsigned used = (unsigned)((8 + n + bs - 1) / bs);
    for (size_t pad = used * bs - 8 - n; pad; pad--) fputc(0, fp);
    put32be(h, next + used); fseek(fp, 0, SEEK_SET); fwrite(h, 1, 4, fp);
    fclose(fp); free(b);
    return next;
}

static Val getfield(Table *t, unsigned r, int i) {
    Field *f = &t->f[i]; unsigned char *p = t->rec + (size_t)r * t->reclen + f->off;
    Val v = {0}; char b[300];
    switch (f->type) {
    case 'N': case 'F': {
        int n = f->len < 299 ? f->len : 299; memcpy(b, p, n); b[n] = 0;
        char *s = b; while (*s == ' ') s++;
        for (char *e = s + strlen(s); e > s && e[-1] == ' '; ) *--e = 0;
        if (!*s) return vnum(0, "0");
        return vnum(strtod(s, NULL), s);
    }
    case 'D':
        memcpy(b, p, 8); b[8] = 0;
        if (b[0] == ' ' || !parsedate(b, &v)) { Val z = {0}; return z; }
        v.k = 'D'; return v;
    case 'T': {
        unsigned j = le32(p), ms = le32(p + 4);
        if (!j) return v;
        v.k = 'T'; fromjulian(j, &v.y, &v.mo, &v.d);
        ms = (ms + 500) / 1000; v.h = ms / 3600; v.mi = ms / 60 % 60; v.se = ms % 60; return v;
    }
    case 'L': v.k = 'L'; v.n = strchr("TtYy", p[0]) && p[0] ? 1 : 0; return v;
    case 'M': case 'G': {
        unsigned blk;
        if (f->len == 4) blk = le32(p); else { memcpy(b, p, f->len); b[f->len] = 0; blk = (unsigned)atol(b); }
        v.k = 'S'; v.s = blk ? memoread(t, blk) : dup(""); return v;
    }
    case 'I': v = vnum((int)le32(p), NULL); return v;
    default: v.k = 'S'; v.s = from1252(p, f->len); return v;
    }
}

static double vtonum(const Val *v) { return v->k == 'N' || v->k == 'L' ? v->n : v->s ? strtod(v->s, NULL) : 0; }
static int vtodate(const Val *v, Val *o) {
    *o = *v;
    if (v->k == 'D' || v->k == 'T') return 1;
    return v->k == 'S' && parsedate(v->s, o);
}

static void setfield(Table *t, unsigned char *rec, int i, const Val *v) {
    Field *f = &t->f[i]; unsigned char *p = rec + f->off; char b[300]; Val d;
    switch (f->type) {
    case 'N': case 'F':
        memset(p, ' ', f->len);
        if (v->k) { snprintf(b, sizeof b, "%*.*f", f->len, f->dec, vtonum(v)); if ((int)strlen(b) <= f->len) memcpy(p, b, f->len); else memset(p, '*', f->len); }
        break;
    case 'D':
        memset(p, ' ', 8);
        if (v->k && vtodate(v, &d)) { snprintf(b, sizeof b, "%04d%02d%02d", d.y, d.mo, d.d); memcpy(p, b, 8); }
        break;
    case 'T':
        memset(p, 0, 8);
        if (v->k && vtodate(v, &d)) { put32le(p, (unsigned)julian(d.y, d.mo, d.d)); put32le(p + 4, ((d.h * 60 + d.mi) * 60 + d.se) * 1000u); }
        break;
    case 'L': p[0] = !v->k ? ' ' : (v->k == 'S' ? (v->s[0] && strchr("TtYy1", v->s[0]) ? 'T' : 'F') : (vtonum(v) ? 'T' : 'F')); break;
    case 'M': case 'G': {
        unsigned blk = 0; const char *s = v->k == 'S' ? v->s : v->k == 'N' ? v->s : "";
        if (v->k && *s) blk = memowrite(t, s);
        if (f->len == 4) put32le(p, blk); else { memset(p, ' ', f->len); if (blk) { snprintf(b, sizeof b, "%*u", f->len, blk); memcpy(p, b, f->len); } }
        break;
    }
    case 'I': put32le(p, (unsigned)(int)vtonum(v)); break;
    default: {
        memset(p, ' ', f->len);
        if (v->k == 'S') to1252(v->s, p, f->len);
        else if (v->k == 'N') memcpy(p, v->s, strlen(v->s) < (size_t)f->len ? strlen(v->s) : (size_t)f->len);
        else if (v->k == 'D' || v->k == 'T') { snprintf(b, sizeof b, "%02d/%02d/%04d", v->d, v->mo, v->y); memcpy(p, b, strlen(b) < (size_t)f->len ? strlen(b) : (size_t)f->len); }
    }
    }
}

static int fieldindex(Table *t, const char *name) {
    for (int i = 0; i < t->nf; i++) if (!strcasecmp(t->f[i].name, name)) return i;
    return -1;
}

/* ---------- handles ---------- */

typedef struct { int kind; char state[6]; char msg[600]; int has; } Head;
typedef struct { Head h; } Env;
typedef struct { Head h; char folder[4096]; int hide_deleted; char connstr[4096]; } Dbc;
typedef struct { SQLSMALLINT ctype, sqltype; SQLPOINTER ptr; SQLLEN buflen; SQLLEN *ind; } Param;
typedef struct { char name[64]; SQLSMALLINT type; SQLULEN size; SQLSMALLINT dec; char tname[4]; } Col;
typedef struct {
    Head h; Dbc *dbc; char *sql;
    Param p[MAXP];
    int ncol; Col cols[MAXF]; Val *rows; long nrow, cur; SQLLEN rowcount;
    SQLLEN off[MAXF]; char table[256];
    int desc[4];
} Stmt;

static void clear(void *h) { ((Head *)h)->has = 0; }
static SQLRETURN fail(void *h, const char *state, const char *fmt, const char *arg) {
    Head *x = h; x->has = 1; snprintf(x->state, 6, "%s", state);
    snprintf(x->msg, sizeof x->msg, "[vfpodbc] ");
    snprintf(x->msg + 10, sizeof x->msg - 10, fmt, arg ? arg : "");
    return SQL_ERROR;
}

static void resetresult(Stmt *s) {
    if (s->rows) for (long i = 0; i < s->nrow * s->ncol; i++) vfree(&s->rows[i]);
    free(s->rows); s->rows = NULL; s->nrow = 0; s->cur = -1; s->ncol = 0; s->rowcount = -1;
}

/* ---------- SQL ---------- */

typedef struct { int t; char s[4096]; } Tok;          /* t: 'I' name, 'S' string, 'N' number, '?', 'E' end, or a symbol */
typedef struct { const char *p; Tok k; int param; } Lex;

static void next(Lex *l) {
    const char *p = l->p; Tok *k = &l->k; size_t n = 0;
    while (isspace((unsigned char)*p)) p++;
    if (!*p || *p == ';') { k->t = 'E'; k->s[0] = 0; l->p = p; return; }
    if (*p == '[') { p++; while (*p && *p != ']' && n < 4095) k->s[n++] = *p++; if (*p) p++; k->t = 'I'; }
    else if (*p == '\'' || *p == '"') {
        char q = *p++; k->t = 'S';
        while (*p && n < 4095) { if (*p == q) { if (p[1] == q) { k->s[n++] = q; p += 2; continue; } p++; break; } k->s[n++] = *p++; }
    }
    else if (isdigit((unsigned char)*p) || ((*p == '-' || *p == '.') && (isdigit((unsigned char)p[1]) || p[1] == '.'))) {
        k->t = 'N'; k->s[n++] = *p++; while ((isdigit((unsigned char)*p) || *p == '.') && n < 4095) k->s[n++] = *p++;
    }
    else if (isalpha((unsigned char)*p) || *p == '_') { k->t = 'I'; while ((isalnum((unsigned char)*p) || *p == '_' || *p == '.') && n < 4095) k->s[n++] = *p++; }
    else if ((*p == '<' || *p == '>' || *p == '!') && (p[1] == '=' || p[1] == '>')) { k->t = *p == '<' && p[1] == '>' ? '#' : *p == '<' ? 'l' : *p == '>' ? 'g' : '#'; p += 2; }
    else k->t = *p++;
    k->s[n] = 0; l->p = p;
}
static int kw(Lex *l, const char *w) { return l->k.t == 'I' && !strcasecmp(l->k.s, w); }
static int eat(Lex *l, int t) { if (l->k.t != t) return 0; next(l); return 1; }

typedef struct Node { int op; struct Node *a, *b; int col; Val v; } Node;   /* op: 'A','O','!', compare char, 'c' column, 'v' value */

static Val *params;   /* values of the bound parameters, for the statement being run */

static Node *operand(Lex *l, Table *t, char *err) {
    Node *n = calloc(1, sizeof *n); n->op = 'v';
    if (l->k.t == '?') { n->v = vcopy(&params[l->param++]); }
    else if (l->k.t == 'S') n->v = vstr(l->k.s);
    else if (l->k.t == 'N') n->v = vnum(strtod(l->k.s, NULL), l->k.s);
    else if (kw(l, "NULL")) n->v.k = 0;
    else if (kw(l, ".T.") || kw(l, ".F.")) { n->v.k = 'L'; n->v.n = toupper(l->k.s[1]) == 'T'; }
    else if (l->k.t == 'I') {
        char *dot = strrchr(l->k.s, '.'); const char *nm = dot ? dot + 1 : l->k.s;
        n->op = 'c'; n->col = fieldindex(t, nm);
        if (n->col < 0) { snprintf(err, 512, "Column '%s' is not found.", nm); free(n); return NULL; }
    }
    else { snprintf(err, 512, "Syntax error near '%s'.", l->k.s); free(n); return NULL; }
    next(l); return n;
}

static Node *expr(Lex *l, Table *t, char *err);
static Node *factor(Lex *l, Table *t, char *err) {
    if (kw(l, "NOT")) { next(l); Node *n = calloc(1, sizeof *n); n->op = '!'; n->a = factor(l, t, err); return n->a ? n : NULL; }
    if (eat(l, '(')) { Node *n = expr(l, t, err); if (n && !eat(l, ')')) { snprintf(err, 512, "Missing ')'."); return NULL; } return n; }
    Node *a = operand(l, t, err); if (!a) return NULL;
    int op = l->k.t;
    if (!strchr("=<>#lg", op) || op == 0) { snprintf(err, 512, "Syntax error near '%s'.", l->k.s); return NULL; }
    next(l);
    Node *b = operand(l, t, err); if (!b) return NULL;
    Node *n = calloc(1, sizeof *n); n->op = op; n->a = a; n->b = b; return n;
}
static Node *term(Lex *l, Table *t, char *err) {
    Node *a = factor(l, t, err);
    while (a && kw(l, "AND")) { next(l); Node *n = calloc(1, sizeof *n); n->op = 'A'; n->a = a; n->b = factor(l, t, err); if (!n->b) return NULL; a = n; }
    return a;
}
static Node *expr(Lex *l, Table *t, char *err) {
    Node *a = term(l, t, err);
    while (a && kw(l, "OR")) { next(l); Node *n = calloc(1, sizeof *n); n->op = 'O'; n->a = a; n->b = term(l, t, err); if (!n->b) return NULL; a = n; }
    return a;
}

static void rtrim(char *s) { for (char *e = s + strlen(s); e > s && e[-1] == ' '; ) *--e = 0; }

static int compare(const Val *a, const Val *b) {
    Val x, y;
    if (a->k == 'N' || b->k == 'N' || a->k == 'L' || b->k == 'L') { double p = vtonum(a), q = vtonum(b); return p < q ? -1 : p > q; }
    if ((a->k == 'D' || a->k == 'T' || b->k == 'D' || b->k == 'T') && vtodate(a, &x) && vtodate(b, &y)) {
        long p = julian(x.y, x.mo, x.d) * 86400L + x.h * 3600 + x.mi * 60 + x.se, q = julian(y.y, y.mo, y.d) * 86400L + y.h * 3600 + y.mi * 60 + y.se;
        if (a->k == 'D' || b->k == 'D') { p /= 86400; q /= 86400; }
        return p < q ? -1 : p > q;
    }
    char *p = dup(a->s ? a->s : ""), *q = dup(b->s ? b->s : ""); rtrim(p); rtrim(q);
    int r = strcmp(p, q); free(p); free(q); return r;
}

static int eval(Node *n, Table *t, unsigned r) {
    switch (n->op) {
    case 'A': return eval(n->a, t, r) && eval(n->b, t, r);
    case 'O': return eval(n->a, t, r) || eval(n->b, t, r);
    case '!': return !eval(n->a, t, r);
    }
    Val a = n->a->op == 'c' ? getfield(t, r, n->a->col) : vcopy(&n->a->v);
    Val b = n->b->op == 'c' ? getfield(t, r, n->b->col) : vcopy(&n->b->v);
    int res = 0;
    if (a.k && b.k) {
        int c = compare(&a, &b);
        res = n->op == '=' ? c == 0 : n->op == '#' ? c != 0 : n->op == '<' ? c < 0 : n->op == '>' ? c > 0 : n->op == 'l' ? c <= 0 : c >= 0;
    }
    vfree(&a); vfree(&b); return res;
}

static void nfree(Node *n) { if (!n) return; nfree(n->a); nfree(n->b); vfree(&n->v); free(n); }

static int isdir(const char *p) { struct stat st; return stat(p, &st) == 0 && S_ISDIR(st.st_mode); }

/* finds a file in dir whose name matches in any letter case */
static int findci(const char *dir, const char *name, char *out) {
    snprintf(out, 4096, "%s/%s", dir, name);
    struct stat st; if (stat(out, &st) == 0) return 1;
    DIR *d = opendir(dir); struct dirent *e; int ok = 0;
    while (d && (e = readdir(d))) if (!strcasecmp(e->d_name, name)) { snprintf(out, 4096, "%s/%s", dir, e->d_name); ok = 1; break; }
    if (d) closedir(d);
    return ok;
}

/* the table's file: a path given in the brackets, else a name in the SourceDB folder */
static void tablepath(Dbc *c, const char *name, char *out, char *tname) {
    char n[4096]; snprintf(n, sizeof n, "%s", name);
    for (char *p = n; *p; p++) if (*p == '\\') *p = '/';
    char *slash = strrchr(n, '/'), *base = slash ? slash + 1 : n;
    char dir[4096]; if (slash) { *slash = 0; snprintf(dir, sizeof dir, "%s", *n ? n : "/"); } else snprintf(dir, sizeof dir, "%s", c->folder);
    char file[1024]; snprintf(file, sizeof file, "%s%s", base, strchr(base, '.') ? "" : ".dbf");
    snprintf(tname, 256, "%.*s", (int)(strchr(file, '.') - file), file);
    if (!findci(dir, file, out)) snprintf(out, 4096, "%s/%s", dir, file);
}

static Table *opentable(Stmt *s, Lex *l, char *err) {
    if (l->k.t != 'I' && l->k.t != 'S') { snprintf(err, 512, "Table name expected."); return NULL; }
    char path[4096]; tablepath(s->dbc, l->k.s, path, s->table); next(l);
    return tload(path, err);
}

static void setcol(Col *c, const Field *f) {
    snprintf(c->name, sizeof c->name, "%s", f->name);
    for (char *p = c->name; *p; p++) *p = tolower(*p);
    c->tname[0] = f->type; c->tname[1] = 0; c->dec = 0;
    switch (f->type) {
    case 'N': case 'F': c->type = SQL_NUMERIC; c->size = f->len; c->dec = f->dec; break;
    case 'D': c->type = SQL_TYPE_DATE; c->size = 10; break;
    case 'T': c->type = SQL_TYPE_TIMESTAMP; c->size = 19; break;
    case 'L': c->type = SQL_BIT; c->size = 1; break;
    case 'M': case 'G': c->type = SQL_LONGVARCHAR; c->size = 65500; break;
    case 'I': c->type = SQL_INTEGER; c->size = 10; break;
    default: c->type = SQL_CHAR; c->size = f->len;
    }
}

static SQLRETURN do_select(Stmt *s, Lex *l, char *err) {
    int sel[MAXF], ns = 0, all = 0; char names[MAXF][64];
    if (eat(l, '*')) all = 1;
    else do {
        if (l->k.t != 'I' && l->k.t != 'S') { snprintf(err, 512, "Column name expected."); return SQL_ERROR; }
        char *dot = strrchr(l->k.s, '.'); snprintf(names[ns++], 64, "%s", dot ? dot + 1 : l->k.s); next(l);
    } while (eat(l, ',') && ns < MAXF);
    if (!kw(l, "FROM")) { snprintf(err, 512, "FROM expected."); return SQL_ERROR; }
    next(l);
    Table *t = opentable(s, l, err); if (!t) return SQL_ERROR;
    if (all) for (int i = 0; i < t->nf; i++) sel[ns++] = i;
    else for (int i = 0; i < ns; i++) if ((sel[i] = fieldindex(t, names[i])) < 0) { snprintf(err, 512, "Column '%s' is not found.", names[i]); tfree(t); return SQL_ERROR; }
    Node *w = NULL;
    if (kw(l, "WHERE")) { next(l); if (!(w = expr(l, t, err))) { tfree(t); return SQL_ERROR; } }
    s->ncol = ns;
    for (int i = 0; i < ns; i++) setcol(&s->cols[i], &t->f[sel[i]]);
    s->rows = calloc((size_t)t->nrec * ns + 1, sizeof(Val));
    for (unsigned r = 0; r < t->nrec; r++) {
        if (s->dbc->hide_deleted && t->rec[(size_t)r * t->reclen] == '*') continue;
        if (w && !eval(w, t, r)) continue;
        for (int i = 0; i < ns; i++) s->rows[s->nrow * ns + i] = getfield(t, r, sel[i]);
        s->nrow++;
    }
    s->rowcount = s->nrow; nfree(w); tfree(t);
    return SQL_SUCCESS;
}

static Val literal(Lex *l, char *err, int *ok) {
    Val v = {0}; *ok = 1;
    if (l->k.t == '?') v = vcopy(&params[l->param++]);
    else if (l->k.t == 'S') v = vstr(l->k.s);
    else if (l->k.t == 'N') v = vnum(strtod(l->k.s, NULL), l->k.s);
    else if (kw(l, "NULL")) v.k = 0;
    else if (kw(l, ".T.") || kw(l, ".F.")) { v.k = 'L'; v.n = toupper(l->k.s[1]) == 'T'; }
    else { snprintf(err, 512, "Value expected near '%s'.", l->k.s); *ok = 0; return v; }
    next(l); return v;
}

static SQLRETURN do_insert(Stmt *s, Lex *l, char *err) {
    if (!kw(l, "INTO")) { snprintf(err, 512, "INTO expected."); return SQL_ERROR; }
    next(l);
    Table *t = opentable(s, l, err); if (!t) return SQL_ERROR;
    int cols[MAXF], nc = 0, ok;
    if (eat(l, '(')) {
        do {
            if ((cols[nc] = fieldindex(t, l->k.s)) < 0) { snprintf(err, 512, "Column '%s' is not found.", l->k.s); tfree(t); return SQL_ERROR; }
            nc++; next(l);
        } while (eat(l, ',') && nc < MAXF);
        if (!eat(l, ')')) { snprintf(err, 512, "Missing ')'."); tfree(t); return SQL_ERROR; }
    } else for (; nc < t->nf; nc++) cols[nc] = nc;
    if (!kw(l, "VALUES")) { snprintf(err, 512, "VALUES expected."); tfree(t); return SQL_ERROR; }
    next(l);
    if (!eat(l, '(')) { snprintf(err, 512, "Missing '('."); tfree(t); return SQL_ERROR; }
    unsigned char *rec = malloc(t->reclen); memset(rec, ' ', t->reclen);
    Val blank = {0};
    for (int i = 0; i < t->nf; i++) setfield(t, rec, i, &blank);
    int nv = 0;
    do {
        Val v = literal(l, err, &ok); if (!ok) { free(rec); tfree(t); return SQL_ERROR; }
        if (nv < nc) setfield(t, rec, cols[nv], &v);
        nv++; vfree(&v);
    } while (eat(l, ','));
    if (nv != nc) { snprintf(err, 512, "The number of values does not match the number of columns."); free(rec); tfree(t); return SQL_ERROR; }
    t->rec = realloc(t->rec, (size_t)(t->nrec + 1) * t->reclen);
    memcpy(t->rec + (size_t)t->nrec * t->reclen, rec, t->reclen); t->nrec++; free(rec);
    int r = tsave(t, err); tfree(t);
    s->rowcount = 1;
    return r ? SQL_SUCCESS : SQL_ERROR;
}

static SQLRETURN do_update(Stmt *s, Lex *l, char *err) {
    Table *t = opentable(s, l, err); if (!t) return SQL_ERROR;
    if (!kw(l, "SET")) { snprintf(err, 512, "SET expected."); tfree(t); return SQL_ERROR; }
    next(l);
    int cols[MAXF], nc = 0, ok; Val vals[MAXF];
    do {
        char *dot = strrchr(l->k.s, '.');
        if ((cols[nc] = fieldindex(t, dot ? dot + 1 : l->k.s)) < 0) { snprintf(err, 512, "Column '%s' is not found.", l->k.s); tfree(t); return SQL_ERROR; }
        next(l);
        if (!eat(l, '=')) { snprintf(err, 512, "'=' expected."); tfree(t); return SQL_ERROR; }
        vals[nc] = literal(l, err, &ok); if (!ok) { tfree(t); return SQL_ERROR; }
        nc++;
    } while (eat(l, ',') && nc < MAXF);
    Node *w = NULL;
    if (kw(l, "WHERE")) { next(l); if (!(w = expr(l, t, err))) { tfree(t); return SQL_ERROR; } }
    long n = 0;
    for (unsigned r = 0; r < t->nrec; r++) {
        if (s->dbc->hide_deleted && t->rec[(size_t)r * t->reclen] == '*') continue;
        if (w && !eval(w, t, r)) continue;
        for (int i = 0; i < nc; i++) setfield(t, t->rec + (size_t)r * t->reclen, cols[i], &vals[i]);
        n++;
    }
    int res = n ? tsave(t, err) : 1;
    for (int i = 0; i < nc; i++) vfree(&vals[i]);
    nfree(w); tfree(t); s->rowcount = n;
    return res ? SQL_SUCCESS : SQL_ERROR;
}

static SQLRETURN do_create(Stmt *s, Lex *l, char *err) {
    if (!kw(l, "TABLE")) { snprintf(err, 512, "TABLE expected."); return SQL_ERROR; }
    next(l);
    char path[4096], tn[256]; tablepath(s->dbc, l->k.s, path, tn); next(l);
    if (!eat(l, '(')) { snprintf(err, 512, "Missing '('."); return SQL_ERROR; }
    Field f[MAXF]; int nf = 0, off = 1, memo = 0;
    do {
        Field *x = &f[nf]; memset(x, 0, sizeof *x);
        for (int i = 0; i < 10 && l->k.s[i]; i++) x->name[i] = toupper(l->k.s[i]);
        next(l);
        x->type = toupper(l->k.s[0]); next(l);
        int w = 0, d = 0;
        if (eat(l, '(')) { w = atoi(l->k.s); next(l); if (eat(l, ',')) { d = atoi(l->k.s); next(l); } eat(l, ')'); }
        switch (x->type) {
        case 'C': x->len = w ? w : 10; break;
        case 'N': case 'F': if (!w) { snprintf(err, 512, "Field width or decimals are invalid."); return SQL_ERROR; } x->len = w; x->dec = d; break;
        case 'D': case 'T': x->len = 8; break;
        case 'L': x->len = 1; break;
        case 'M': x->len = 4; memo = 1; break;
        default: snprintf(err, 512, "Field type '%s' is not supported.", (char[]){x->type, 0}); return SQL_ERROR;
        }
        x->off = off; off += x->len; nf++;
    } while (eat(l, ',') && nf < MAXF);
    int hdrlen = 32 + 32 * nf + 1 + 263;
    Table t = {0}; snprintf(t.path, sizeof t.path, "%s", path);
    t.hdr = calloc(1, hdrlen); t.hdrlen = hdrlen; t.reclen = off; t.nf = nf; t.rec = malloc(1);
    t.hdr[0] = 0x30; t.hdr[8] = hdrlen & 255; t.hdr[9] = hdrlen >> 8; t.hdr[10] = off & 255; t.hdr[11] = off >> 8;
    t.hdr[28] = memo ? 2 : 0; t.hdr[29] = 0x03;   /* code page 1252 */
    for (int i = 0; i < nf; i++) {
        unsigned char *d = t.hdr + 32 + 32 * i;
        memcpy(d, f[i].name, strlen(f[i].name)); d[11] = f[i].type; put32le(d + 12, f[i].off);
        d[16] = f[i].len & 255; d[17] = f[i].type == 'C' ? f[i].len >> 8 : f[i].dec;
        if (f[i].type == 'M') d[18] = 0x04;
    }
    t.hdr[32 + 32 * nf] = 0x0D;
    int ok = tsave(&t, err); free(t.hdr); free(t.rec);
    if (ok && memo) {
        char mp[4200]; snprintf(mp, sizeof mp, "%s", path); char *dot = strrchr(mp, '.'); strcpy(dot, dot[1] == 'D' ? ".FPT" : ".fpt");
        FILE *fp = fopen(mp, "wb"); unsigned char h[512] = {0};
        put32be(h, 512 / 64); h[7] = 64;
        if (fp) { fwrite(h, 1, 512, fp); fclose(fp); }
    }
    s->rowcount = 0;
    return ok ? SQL_SUCCESS : SQL_ERROR;
}

/* ---------- bound parameters ---------- */

static Val paramval(Param *p) {
    Val v = {0}; char b[128];
    if (!p->ptr || (p->ind && *p->ind == SQL_NULL_DATA)) return v;
    SQLLEN n = p->ind ? *p->ind : SQL_NTS;
    switch (p->ctype) {
    case SQL_C_CHAR: case SQL_C_BINARY:
        if (n == SQL_NTS || n < 0) n = (SQLLEN)strlen(p->ptr);
        v.k = 'S'; v.s = dupn(p->ptr, n); break;
    case SQL_C_WCHAR: {
        const SQLWCHAR *w = p->ptr; size_t len = 0;
        if (n == SQL_NTS || n < 0) while (w[len]) len++; else len = n / sizeof(SQLWCHAR);
        char *o = malloc(len * 3 + 1), *q = o;
        for (size_t i = 0; i < len; i++) {
            unsigned u = w[i];
            if (u < 0x80) *q++ = u; else if (u < 0x800) { *q++ = 0xC0 | (u >> 6); *q++ = 0x80 | (u & 63); }
            else { *q++ = 0xE0 | (u >> 12); *q++ = 0x80 | ((u >> 6) & 63); *q++ = 0x80 | (u & 63); }
        }
        *q = 0; v.k = 'S'; v.s = o; break;
    }
    case SQL_C_SLONG: case SQL_C_LONG: snprintf(b, sizeof b, "%d", *(SQLINTEGER *)p->ptr); v = vnum(atof(b), b); break;
    case SQL_C_ULONG: snprintf(b, sizeof b, "%u", *(SQLUINTEGER *)p->ptr); v = vnum(atof(b), b); break;
    case SQL_C_SSHORT: case SQL_C_SHORT: snprintf(b, sizeof b, "%d", *(SQLSMALLINT *)p->ptr); v = vnum(atof(b), b); break;
    case SQL_C_SBIGINT: snprintf(b, sizeof b, "%lld", (long long)*(SQLBIGINT *)p->ptr); v = vnum(atof(b), b); break;
    case SQL_C_DOUBLE: v = vnum(*(double *)p->ptr, NULL); break;
    case SQL_C_FLOAT: v = vnum(*(float *)p->ptr, NULL); break;
    case SQL_C_BIT: case SQL_C_TINYINT: case SQL_C_UTINYINT: v.k = 'L'; v.n = *(unsigned char *)p->ptr; break;
    case SQL_C_NUMERIC: {
        SQL_NUMERIC_STRUCT *x = p->ptr; unsigned __int128 m = 0;
        for (int i = 15; i >= 0; i--) m = m * 256 + x->val[i];
        double d = (double)m; for (int i = 0; i < x->scale; i++) d /= 10;
        v = vnum(x->sign ? d : -d, NULL); break;
    }
    case SQL_C_TYPE_DATE: case SQL_C_DATE: { DATE_STRUCT *x = p->ptr; v.k = 'D'; v.y = x->year; v.mo = x->month; v.d = x->day; break; }
    case SQL_C_TYPE_TIMESTAMP: case SQL_C_TIMESTAMP: {
        TIMESTAMP_STRUCT *x = p->ptr; v.k = 'T'; v.y = x->year; v.mo = x->month; v.d = x->day; v.h = x->hour; v.mi = x->minute; v.se = x->second; break;
    }
    default: break;
    }
    return v;
}

static SQLRETURN run(Stmt *s) {
    char err[600] = ""; Lex l = {0}; SQLRETURN r = SQL_ERROR;
    resetresult(s);
    Val pv[MAXP]; for (int i = 0; i < MAXP; i++) pv[i] = paramval(&s->p[i]);
    params = pv; l.p = s->sql; next(&l);
    if (kw(&l, "SELECT")) { next(&l); r = do_select(s, &l, err); }
    else if (kw(&l, "INSERT")) { next(&l); r = do_insert(s, &l, err); }
    else if (kw(&l, "UPDATE")) { next(&l); r = do_update(s, &l, err); }
    else if (kw(&l, "CREATE")) { next(&l); r = do_create(s, &l, err); }
    else snprintf(err, sizeof err, "Command '%s' is not supported.", l.k.s);
    for (int i = 0; i < MAXP; i++) vfree(&pv[i]);
    if (r != SQL_SUCCESS) { resetresult(s); return fail(s, "42000", "%s", err); }
    s->cur = -1;
    return SQL_SUCCESS;
}

/* ---------- ODBC entry points ---------- */

SQLRETURN SQL_API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE in, SQLHANDLE *out) {
    if (type == SQL_HANDLE_ENV) { Env *e = calloc(1, sizeof *e); e->h.kind = 1; *out = e; return SQL_SUCCESS; }
    if (type == SQL_HANDLE_DBC) { Dbc *c = calloc(1, sizeof *c); c->h.kind = 2; c->hide_deleted = 1; *out = c; return SQL_SUCCESS; }
    if (type == SQL_HANDLE_STMT) { Stmt *s = calloc(1, sizeof *s); s->h.kind = 3; s->dbc = in; s->cur = -1; s->rowcount = -1; *out = s; return SQL_SUCCESS; }
    return SQL_ERROR;
}
SQLRETURN SQL_API SQLAllocEnv(SQLHENV *e) { return SQLAllocHandle(SQL_HANDLE_ENV, NULL, e); }
SQLRETURN SQL_API SQLAllocConnect(SQLHENV e, SQLHDBC *c) { return SQLAllocHandle(SQL_HANDLE_DBC, e, c); }
SQLRETURN SQL_API SQLAllocStmt(SQLHDBC c, SQLHSTMT *s) { return SQLAllocHandle(SQL_HANDLE_STMT, c, s); }

SQLRETURN SQL_API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE h) {
    if (type == SQL_HANDLE_STMT) { Stmt *s = h; resetresult(s); free(s->sql); }
    free(h); return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLFreeEnv(SQLHENV e) { return SQLFreeHandle(SQL_HANDLE_ENV, e); }
SQLRETURN SQL_API SQLFreeConnect(SQLHDBC c) { return SQLFreeHandle(SQL_HANDLE_DBC, c); }

SQLRETURN SQL_API SQLFreeStmt(SQLHSTMT h, SQLUSMALLINT opt) {
    Stmt *s = h;
    if (opt == SQL_DROP) return SQLFreeHandle(SQL_HANDLE_STMT, h);
    if (opt == SQL_CLOSE) resetresult(s);
    if (opt == SQL_RESET_PARAMS) memset(s->p, 0, sizeof s->p);
    return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLCloseCursor(SQLHSTMT h) { resetresult(h); return SQL_SUCCESS; }
SQLRETURN SQL_API SQLCancel(SQLHSTMT h) { return SQL_SUCCESS; }

SQLRETURN SQL_API SQLSetEnvAttr(SQLHENV e, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLGetEnvAttr(SQLHENV e, SQLINTEGER a, SQLPOINTER v, SQLINTEGER bl, SQLINTEGER *l) {
    if (v) *(SQLINTEGER *)v = a == SQL_ATTR_ODBC_VERSION ? SQL_OV_ODBC3 : 0; return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLSetConnectAttr(SQLHDBC c, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetConnectOption(SQLHDBC c, SQLUSMALLINT a, SQLULEN v) { return SQL_SUCCESS; }

static SQLRETURN putstr(const char *s, SQLPOINTER buf, SQLLEN bl, void *len, int lensize) {
    size_t n = strlen(s);
    if (len) { if (lensize == 2) *(SQLSMALLINT *)len = (SQLSMALLINT)n; else *(SQLINTEGER *)len = (SQLINTEGER)n; }
    if (buf && bl > 0) { size_t c = n < (size_t)bl - 1 ? n : (size_t)bl - 1; memcpy(buf, s, c); ((char *)buf)[c] = 0; }
    return buf && bl > 0 && n >= (size_t)bl ? SQL_SUCCESS_WITH_INFO : SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetConnectAttr(SQLHDBC h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER bl, SQLINTEGER *l) {
    Dbc *c = h;
    if (a == SQL_ATTR_CURRENT_CATALOG) return putstr(c->folder, v, bl, l, 4);
    if (v) *(SQLUINTEGER *)v = a == SQL_ATTR_AUTOCOMMIT ? SQL_AUTOCOMMIT_ON : a == SQL_ATTR_TXN_ISOLATION ? SQL_TXN_READ_COMMITTED : 0;
    return SQL_SUCCESS;
}

static void connkey(const char *cs, const char *key, char *out, size_t n) {
    out[0] = 0; size_t kl = strlen(key);
    for (const char *p = cs; p && *p; ) {
        while (*p == ';' || *p == ' ') p++;
        const char *e = strchr(p, ';'); if (!e) e = p + strlen(p);
        if (!strncasecmp(p, key, kl) && p[kl] == '=') {
            const char *v = p + kl + 1;
            if (*v == '{') { v++; const char *c = strchr(v, '}'); if (c) e = c; }
            snprintf(out, n, "%.*s", (int)(e - v), v); return;
        }
        p = e;
    }
}

SQLRETURN SQL_API SQLDriverConnect(SQLHDBC h, SQLHWND w, SQLCHAR *in, SQLSMALLINT inl, SQLCHAR *out, SQLSMALLINT outmax, SQLSMALLINT *outl, SQLUSMALLINT comp) {
    Dbc *c = h; clear(c);
    snprintf(c->connstr, sizeof c->connstr, "%.*s", inl == SQL_NTS ? (int)strlen((char *)in) : inl, (char *)in);
    char v[4096]; connkey(c->connstr, "SourceDB", v, sizeof v);
    for (char *p = v; *p; p++) if (*p == '\\') *p = '/';
    size_t n = strlen(v); while (n > 1 && v[n - 1] == '/') v[--n] = 0;
    char *sl = strrchr(v, '/'), *dot = strrchr(v, '.');                 /* SourceDB that still names the table file */
    if (!isdir(v) && sl && dot > sl && !strcasecmp(dot, ".dbf")) *sl = 0;  /* any other missing path is refused */
    if (!*v || !isdir(v)) return fail(c, "08001", "Invalid path or file name: '%s'.", v);
    snprintf(c->folder, sizeof c->folder, "%s", v);
    connkey(c->connstr, "DELETED", v, sizeof v);
    c->hide_deleted = strcasecmp(v, "NO") != 0;
    putstr(c->connstr, out, outmax, outl, 2);
    return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLConnect(SQLHDBC h, SQLCHAR *dsn, SQLSMALLINT a, SQLCHAR *u, SQLSMALLINT b, SQLCHAR *p, SQLSMALLINT d) {
    return fail(h, "IM002", "Use a connection string with SourceDB.%s", "");
}
SQLRETURN SQL_API SQLDisconnect(SQLHDBC h) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLEndTran(SQLSMALLINT t, SQLHANDLE h, SQLSMALLINT c) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLTransact(SQLHENV e, SQLHDBC c, SQLUSMALLINT t) { return SQL_SUCCESS; }

SQLRETURN SQL_API SQLGetInfo(SQLHDBC h, SQLUSMALLINT t, SQLPOINTER v, SQLSMALLINT bl, SQLSMALLINT *l) {
    Dbc *c = h; const char *s = NULL;
    switch (t) {
    case SQL_DRIVER_ODBC_VER: s = "03.00"; break;
    case SQL_DRIVER_NAME: s = "libvfpodbc.so"; break;
    case SQL_DRIVER_VER: case SQL_DBMS_VER: s = "06.00.0000"; break;
    case SQL_DBMS_NAME: s = "Visual FoxPro"; break;
    case SQL_DATA_SOURCE_NAME: case SQL_SERVER_NAME: case SQL_USER_NAME: s = ""; break;
    case SQL_DATABASE_NAME: s = c->folder; break;
    case SQL_IDENTIFIER_QUOTE_CHAR: s = "\""; break;
    case SQL_CATALOG_NAME_SEPARATOR: s = "\\"; break;
    case SQL_CATALOG_TERM: s = "directory"; break;
    case SQL_TABLE_TERM: s = "table"; break;
    case SQL_SCHEMA_TERM: case SQL_PROCEDURE_TERM: case SQL_SPECIAL_CHARACTERS: case SQL_KEYWORDS: s = ""; break;
    case SQL_SEARCH_PATTERN_ESCAPE: s = "\\"; break;
    case SQL_CATALOG_NAME: case SQL_PROCEDURES: case SQL_ACCESSIBLE_TABLES: case SQL_ACCESSIBLE_PROCEDURES:
    case SQL_MULT_RESULT_SETS: case SQL_NEED_LONG_DATA_LEN: case SQL_DATA_SOURCE_READ_ONLY: case SQL_COLUMN_ALIAS:
    case SQL_ORDER_BY_COLUMNS_IN_SELECT: case SQL_OUTER_JOINS: case SQL_EXPRESSIONS_IN_ORDERBY: case SQL_LIKE_ESCAPE_CLAUSE:
    case SQL_MAX_ROW_SIZE_INCLUDES_LONG: case SQL_INTEGRITY: case SQL_DESCRIBE_PARAMETER: case SQL_MULTIPLE_ACTIVE_TXN:
    case SQL_ROW_UPDATES: case SQL_COLLATION_SEQ:
        s = "N"; break;
    case SQL_IDENTIFIER_CASE: case SQL_QUOTED_IDENTIFIER_CASE:
        if (v) *(SQLUSMALLINT *)v = SQL_IC_MIXED; if (l) *l = 2; return SQL_SUCCESS;
    case SQL_TXN_CAPABLE: case SQL_CONCAT_NULL_BEHAVIOR: case SQL_CURSOR_COMMIT_BEHAVIOR: case SQL_CURSOR_ROLLBACK_BEHAVIOR:
    case SQL_NULL_COLLATION: case SQL_GROUP_BY: case SQL_CORRELATION_NAME: case SQL_NON_NULLABLE_COLUMNS:
    case SQL_MAX_CATALOG_NAME_LEN: case SQL_MAX_SCHEMA_NAME_LEN: case SQL_MAX_TABLE_NAME_LEN: case SQL_MAX_COLUMN_NAME_LEN:
    case SQL_FILE_USAGE: case SQL_ACTIVE_STATEMENTS: case SQL_MAX_DRIVER_CONNECTIONS:
        if (v) *(SQLUSMALLINT *)v = t == SQL_MAX_COLUMN_NAME_LEN ? 10 : t == SQL_MAX_TABLE_NAME_LEN ? 128 : t == SQL_FILE_USAGE ? SQL_FILE_TABLE : 0;
        if (l) *l = 2; return SQL_SUCCESS;
    case SQL_GETDATA_EXTENSIONS:
        if (v) *(SQLUINTEGER *)v = SQL_GD_ANY_COLUMN | SQL_GD_ANY_ORDER; if (l) *l = 4; return SQL_SUCCESS;
    }
    if (s) return putstr(s, v, bl, l, 2);
    if (v && bl >= 4) memset(v, 0, 4); else if (v && bl > 0) memset(v, 0, bl);
    if (l) *l = 0;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetFunctions(SQLHDBC h, SQLUSMALLINT id, SQLUSMALLINT *sup) {
    static const int have[] = {SQL_API_SQLALLOCHANDLE, SQL_API_SQLFREEHANDLE, SQL_API_SQLFREESTMT, SQL_API_SQLCLOSECURSOR, SQL_API_SQLCANCEL,
        SQL_API_SQLSETENVATTR, SQL_API_SQLGETENVATTR, SQL_API_SQLSETCONNECTATTR, SQL_API_SQLGETCONNECTATTR, SQL_API_SQLDRIVERCONNECT,
        SQL_API_SQLCONNECT, SQL_API_SQLDISCONNECT, SQL_API_SQLENDTRAN, SQL_API_SQLGETINFO, SQL_API_SQLGETFUNCTIONS, SQL_API_SQLSETSTMTATTR,
        SQL_API_SQLGETSTMTATTR, SQL_API_SQLPREPARE, SQL_API_SQLEXECUTE, SQL_API_SQLEXECDIRECT, SQL_API_SQLBINDPARAMETER, SQL_API_SQLNUMPARAMS,
        SQL_API_SQLNUMRESULTCOLS, SQL_API_SQLDESCRIBECOL, SQL_API_SQLCOLATTRIBUTE, SQL_API_SQLFETCH, SQL_API_SQLFETCHSCROLL, SQL_API_SQLGETDATA,
        SQL_API_SQLROWCOUNT, SQL_API_SQLMORERESULTS, SQL_API_SQLCOLUMNS, SQL_API_SQLGETDIAGREC, SQL_API_SQLGETDIAGFIELD, SQL_API_SQLTABLES, -1};
    if (id == SQL_API_ODBC3_ALL_FUNCTIONS) {
        memset(sup, 0, SQL_API_ODBC3_ALL_FUNCTIONS_SIZE * sizeof *sup);
        for (int i = 0; have[i] >= 0; i++) sup[have[i] >> 4] |= 1 << (have[i] & 15);
        return SQL_SUCCESS;
    }
    if (id == SQL_API_ALL_FUNCTIONS) { memset(sup, 0, 100 * sizeof *sup); for (int i = 0; have[i] >= 0; i++) if (have[i] < 100) sup[have[i]] = 1; return SQL_SUCCESS; }
    *sup = 0; for (int i = 0; have[i] >= 0; i++) if (have[i] == id) *sup = 1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetStmtAttr(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetStmtOption(SQLHSTMT h, SQLUSMALLINT a, SQLULEN v) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLGetStmtAttr(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER bl, SQLINTEGER *l) {
    Stmt *s = h;
    if (!v) return SQL_SUCCESS;
    switch (a) {
    case SQL_ATTR_APP_ROW_DESC: *(SQLPOINTER *)v = &s->desc[0]; break;
    case SQL_ATTR_APP_PARAM_DESC: *(SQLPOINTER *)v = &s->desc[1]; break;
    case SQL_ATTR_IMP_ROW_DESC: *(SQLPOINTER *)v = &s->desc[2]; break;
    case SQL_ATTR_IMP_PARAM_DESC: *(SQLPOINTER *)v = &s->desc[3]; break;
    case SQL_ATTR_ROW_NUMBER: *(SQLULEN *)v = s->cur + 1; break;
    case SQL_ATTR_ROW_ARRAY_SIZE: *(SQLULEN *)v = 1; break;
    default: *(SQLULEN *)v = 0;
    }
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLPrepare(SQLHSTMT h, SQLCHAR *sql, SQLINTEGER n) {
    Stmt *s = h; clear(s); free(s->sql);
    s->sql = n == SQL_NTS ? dup((char *)sql) : dupn((char *)sql, n);
    return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLExecute(SQLHSTMT h) { clear(h); return run(h); }
SQLRETURN SQL_API SQLExecDirect(SQLHSTMT h, SQLCHAR *sql, SQLINTEGER n) { SQLPrepare(h, sql, n); return run(h); }

SQLRETURN SQL_API SQLBindParameter(SQLHSTMT h, SQLUSMALLINT i, SQLSMALLINT io, SQLSMALLINT ct, SQLSMALLINT st, SQLULEN sz, SQLSMALLINT dd, SQLPOINTER p, SQLLEN bl, SQLLEN *ind) {
    Stmt *s = h;
    if (i < 1 || i > MAXP) return fail(s, "07009", "Invalid parameter number.%s", "");
    Param *x = &s->p[i - 1]; x->ctype = ct == SQL_C_DEFAULT ? SQL_C_CHAR : ct; x->sqltype = st; x->ptr = p; x->buflen = bl; x->ind = ind;
    return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLNumParams(SQLHSTMT h, SQLSMALLINT *n) {
    Stmt *s = h; int c = 0, q = 0;
    for (const char *p = s->sql; p && *p; p++) { if (*p == '\'') q = !q; else if (*p == '?' && !q) c++; }
    if (n) *n = c; return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLNumResultCols(SQLHSTMT h, SQLSMALLINT *n) { *n = ((Stmt *)h)->ncol; return SQL_SUCCESS; }
SQLRETURN SQL_API SQLRowCount(SQLHSTMT h, SQLLEN *n) { *n = ((Stmt *)h)->rowcount; return SQL_SUCCESS; }
SQLRETURN SQL_API SQLMoreResults(SQLHSTMT h) { return SQL_NO_DATA; }

SQLRETURN SQL_API SQLDescribeCol(SQLHSTMT h, SQLUSMALLINT i, SQLCHAR *name, SQLSMALLINT bl, SQLSMALLINT *nl, SQLSMALLINT *type, SQLULEN *size, SQLSMALLINT *dec, SQLSMALLINT *nullable) {
    Stmt *s = h;
    if (i < 1 || i > s->ncol) return fail(s, "07009", "Invalid column number.%s", "");
    Col *c = &s->cols[i - 1];
    putstr(c->name, name, bl, nl, 2);
    if (type) *type = c->type; if (size) *size = c->size; if (dec) *dec = c->dec; if (nullable) *nullable = SQL_NULLABLE;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLColAttribute(SQLHSTMT h, SQLUSMALLINT i, SQLUSMALLINT f, SQLPOINTER cbuf, SQLSMALLINT bl, SQLSMALLINT *sl, SQLLEN *num) {
    Stmt *s = h; SQLLEN n = 0;
    if (f == SQL_DESC_COUNT) { if (num) *num = s->ncol; return SQL_SUCCESS; }
    if (i < 1 || i > s->ncol) return fail(s, "07009", "Invalid column number.%s", "");
    Col *c = &s->cols[i - 1];
    switch (f) {
    case SQL_DESC_NAME: case SQL_COLUMN_NAME: case SQL_DESC_LABEL: case SQL_DESC_BASE_COLUMN_NAME: return putstr(c->name, cbuf, bl, sl, 2);
    case SQL_DESC_TABLE_NAME: case SQL_DESC_BASE_TABLE_NAME: return putstr(s->table, cbuf, bl, sl, 2);
    case SQL_DESC_TYPE_NAME: return putstr(c->tname, cbuf, bl, sl, 2);
    case SQL_DESC_CATALOG_NAME: case SQL_DESC_SCHEMA_NAME: case SQL_DESC_LITERAL_PREFIX: case SQL_DESC_LITERAL_SUFFIX: case SQL_DESC_LOCAL_TYPE_NAME:
        return putstr("", cbuf, bl, sl, 2);
    case SQL_DESC_TYPE: case SQL_DESC_CONCISE_TYPE: n = c->type; break;
    case SQL_DESC_LENGTH: case SQL_COLUMN_LENGTH: case SQL_DESC_OCTET_LENGTH: case SQL_DESC_DISPLAY_SIZE:
    case SQL_DESC_PRECISION: case SQL_COLUMN_PRECISION: n = c->size; break;
    case SQL_DESC_SCALE: case SQL_COLUMN_SCALE: n = c->dec; break;
    case SQL_DESC_NULLABLE: case SQL_COLUMN_NULLABLE: n = SQL_NULLABLE; break;
    case SQL_DESC_SEARCHABLE: n = SQL_PRED_SEARCHABLE; break;
    case SQL_DESC_UPDATABLE: n = SQL_ATTR_READWRITE_UNKNOWN; break;
    case SQL_DESC_UNNAMED: n = SQL_NAMED; break;
    case SQL_DESC_NUM_PREC_RADIX: n = c->type == SQL_NUMERIC || c->type == SQL_INTEGER ? 10 : 0; break;
    default: n = 0;
    }
    if (num) *num = n;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFetch(SQLHSTMT h) {
    Stmt *s = h; clear(s);
    if (s->cur + 1 >= s->nrow) { s->cur = s->nrow; return SQL_NO_DATA; }
    s->cur++; memset(s->off, 0, sizeof s->off);
    return SQL_SUCCESS;
}
SQLRETURN SQL_API SQLFetchScroll(SQLHSTMT h, SQLSMALLINT o, SQLLEN off) { return SQLFetch(h); }

static void vtext(const Val *v, char *b, size_t n, const char **out) {
    switch (v->k) {
    case 'D': snprintf(b, n, "%04d-%02d-%02d", v->y, v->mo, v->d); break;
    case 'T': snprintf(b, n, "%04d-%02d-%02d %02d:%02d:%02d", v->y, v->mo, v->d, v->h, v->mi, v->se); break;
    case 'L': snprintf(b, n, "%d", v->n ? 1 : 0); break;
    default: *out = v->s ? v->s : ""; return;
    }
    *out = b;
}

/* copies the part of data not yet handed out; long values come in pieces */
static SQLRETURN piece(Stmt *s, int col, const char *data, SQLLEN total, int unit, SQLPOINTER buf, SQLLEN bl, SQLLEN *ind) {
    SQLLEN off = s->off[col];
    if (off > 0 && off >= total) return SQL_NO_DATA;
    SQLLEN rest = total - off;
    if (ind) *ind = rest;
    if (!buf) return SQL_SUCCESS;
    SQLLEN room = bl - unit; if (room < 0) room = 0; room -= room % unit;
    SQLLEN c = rest < room ? rest : room;
    if (bl >= unit) { memcpy(buf, data + off, c); memset((char *)buf + c, 0, unit); }
    s->off[col] = off + c;
    if (c < rest) { s->h.has = 1; strcpy(s->h.state, "01004"); strcpy(s->h.msg, "[vfpodbc] String data, right truncated."); return SQL_SUCCESS_WITH_INFO; }
    if (total == 0) s->off[col] = 1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetData(SQLHSTMT h, SQLUSMALLINT i, SQLSMALLINT ct, SQLPOINTER buf, SQLLEN bl, SQLLEN *ind) {
    Stmt *s = h; clear(s);
    if (s->cur < 0 || s->cur >= s->nrow) return fail(s, "24000", "Invalid cursor state.%s", "");
    if (i < 1 || i > s->ncol) return fail(s, "07009", "Invalid column number.%s", "");
    Val *v = &s->rows[s->cur * s->ncol + i - 1]; Col *c = &s->cols[i - 1];
    if (!v->k) { if (s->off[i - 1]) return SQL_NO_DATA; s->off[i - 1] = 1; if (ind) *ind = SQL_NULL_DATA; return SQL_SUCCESS; }
    if (ct == SQL_C_DEFAULT)
        ct = c->type == SQL_NUMERIC ? SQL_C_CHAR : c->type == SQL_TYPE_DATE ? SQL_C_TYPE_DATE : c->type == SQL_TYPE_TIMESTAMP ? SQL_C_TYPE_TIMESTAMP :
             c->type == SQL_BIT ? SQL_C_BIT : c->type == SQL_INTEGER ? SQL_C_SLONG : c->type == SQL_SMALLINT ? SQL_C_SSHORT : SQL_C_CHAR;
    char b[64]; const char *t;
    switch (ct) {
    case SQL_C_CHAR: case SQL_C_BINARY:
        vtext(v, b, sizeof b, &t); return piece(s, i - 1, t, (SQLLEN)strlen(t), 1, buf, bl, ind);
    case SQL_C_WCHAR: {
        vtext(v, b, sizeof b, &t);
        size_t n = 0; SQLWCHAR *w = malloc((strlen(t) + 1) * sizeof *w); const unsigned char *p = (const unsigned char *)t;
        while (*p) { unsigned u = utf8next(&p); w[n++] = u > 0xFFFF ? '?' : u; }
        SQLRETURN r = piece(s, i - 1, (char *)w, (SQLLEN)(n * sizeof *w), sizeof *w, buf, bl, ind); free(w); return r;
    }
    }
    if (s->off[i - 1]) return SQL_NO_DATA;
    s->off[i - 1] = 1;
    double d = vtonum(v); SQLLEN sz = 0; Val dt;
    switch (ct) {
    case SQL_C_SLONG: case SQL_C_LONG: case SQL_C_ULONG: *(SQLINTEGER *)buf = (SQLINTEGER)d; sz = 4; break;
    case SQL_C_SSHORT: case SQL_C_SHORT: case SQL_C_USHORT: *(SQLSMALLINT *)buf = (SQLSMALLINT)d; sz = 2; break;
    case SQL_C_SBIGINT: case SQL_C_UBIGINT: *(SQLBIGINT *)buf = (SQLBIGINT)d; sz = 8; break;
    case SQL_C_STINYINT: case SQL_C_UTINYINT: case SQL_C_TINYINT: case SQL_C_BIT: *(unsigned char *)buf = (unsigned char)(d != 0 && v->k != 'N' ? 1 : d); sz = 1; break;
    case SQL_C_DOUBLE: *(double *)buf = d; sz = 8; break;
    case SQL_C_FLOAT: *(float *)buf = (float)d; sz = 4; break;
    case SQL_C_NUMERIC: {
        SQL_NUMERIC_STRUCT *x = buf; memset(x, 0, sizeof *x);
        x->precision = (SQLCHAR)c->size; x->scale = (SQLSCHAR)c->dec; x->sign = d >= 0;
        double a = d < 0 ? -d : d; for (int k = 0; k < c->dec; k++) a *= 10;
        unsigned __int128 m = (unsigned __int128)(a + 0.5);
        for (int k = 0; k < 16; k++) { x->val[k] = (SQLCHAR)(m & 255); m >>= 8; }
        sz = sizeof *x; break;
    }
    case SQL_C_TYPE_DATE: case SQL_C_DATE:
        if (!vtodate(v, &dt)) return fail(s, "22018", "Invalid date.%s", "");
        { DATE_STRUCT *x = buf; x->year = dt.y; x->month = dt.mo; x->day = dt.d; } sz = sizeof(DATE_STRUCT); break;
    case SQL_C_TYPE_TIMESTAMP: case SQL_C_TIMESTAMP:
        if (!vtodate(v, &dt)) return fail(s, "22018", "Invalid date.%s", "");
        { TIMESTAMP_STRUCT *x = buf; memset(x, 0, sizeof *x); x->year = dt.y; x->month = dt.mo; x->day = dt.d;
          if (v->k == 'T') { x->hour = dt.h; x->minute = dt.mi; x->second = dt.se; } }
        sz = sizeof(TIMESTAMP_STRUCT); break;
    default: return fail(s, "HY003", "Unsupported C type.%s", "");
    }
    if (ind) *ind = sz;
    return SQL_SUCCESS;
}

/* SQLColumns: one row per field of the table, TYPE_NAME the field's type letter */
SQLRETURN SQL_API SQLColumns(SQLHSTMT h, SQLCHAR *cat, SQLSMALLINT cl, SQLCHAR *sch, SQLSMALLINT sl, SQLCHAR *tab, SQLSMALLINT tl, SQLCHAR *col, SQLSMALLINT ccl) {
    Stmt *s = h; clear(s); resetresult(s);
    static const char *names[] = {"TABLE_CAT", "TABLE_SCHEM", "TABLE_NAME", "COLUMN_NAME", "DATA_TYPE", "TYPE_NAME", "COLUMN_SIZE", "BUFFER_LENGTH",
        "DECIMAL_DIGITS", "NUM_PREC_RADIX", "NULLABLE", "REMARKS", "COLUMN_DEF", "SQL_DATA_TYPE", "SQL_DATETIME_SUB", "CHAR_OCTET_LENGTH",
        "ORDINAL_POSITION", "IS_NULLABLE"};
    static const SQLSMALLINT types[] = {SQL_VARCHAR, SQL_VARCHAR, SQL_VARCHAR, SQL_VARCHAR, SQL_SMALLINT, SQL_VARCHAR, SQL_INTEGER, SQL_INTEGER,
        SQL_SMALLINT, SQL_SMALLINT, SQL_SMALLINT, SQL_VARCHAR, SQL_VARCHAR, SQL_SMALLINT, SQL_SMALLINT, SQL_INTEGER, SQL_INTEGER, SQL_VARCHAR};
    s->ncol = 18;
    for (int i = 0; i < 18; i++) { Col *c = &s->cols[i]; memset(c, 0, sizeof *c); strcpy(c->name, names[i]); c->type = types[i]; c->size = types[i] == SQL_VARCHAR ? 254 : 10; }
    char tn[4096] = "", err[600], path[4096];
    if (tab) snprintf(tn, sizeof tn, "%.*s", tl == SQL_NTS ? (int)strlen((char *)tab) : tl, (char *)tab);
    if (!*tn) return SQL_SUCCESS;
    tablepath(s->dbc, tn, path, s->table);
    Table *t = tload(path, err);
    if (!t) return fail(s, "42S02", "%s", err);
    s->rows = calloc((size_t)t->nf * 18 + 1, sizeof(Val));
    for (int i = 0; i < t->nf; i++) {
        Col c; setcol(&c, &t->f[i]); Val *r = &s->rows[i * 18]; char b[32];
        r[0] = vstr(s->dbc->folder); r[2] = vstr(s->table); r[3] = vstr(c.name);
        snprintf(b, sizeof b, "%d", c.type); r[4] = vnum(c.type, b); r[5] = vstr(c.tname);
        snprintf(b, sizeof b, "%lu", (unsigned long)c.size); r[6] = vnum((double)c.size, b);
        snprintf(b, sizeof b, "%d", t->f[i].len); r[7] = vnum(t->f[i].len, b);
        snprintf(b, sizeof b, "%d", c.dec); r[8] = vnum(c.dec, b);
        r[9] = vnum(10, "10"); r[10] = vnum(SQL_NULLABLE, "1");
        r[13] = vnum(c.type == SQL_TYPE_DATE || c.type == SQL_TYPE_TIMESTAMP ? SQL_DATETIME : c.type, NULL);
        snprintf(b, sizeof b, "%d", t->f[i].len); r[15] = vnum(t->f[i].len, b);
        snprintf(b, sizeof b, "%d", i + 1); r[16] = vnum(i + 1, b); r[17] = vstr("YES");
    }
    s->nrow = t->nf; s->rowcount = t->nf; tfree(t);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLTables(SQLHSTMT h, SQLCHAR *c, SQLSMALLINT a, SQLCHAR *sc, SQLSMALLINT b, SQLCHAR *t, SQLSMALLINT d, SQLCHAR *ty, SQLSMALLINT e) {
    Stmt *s = h; clear(s); resetresult(s);
    static const char *names[] = {"TABLE_CAT", "TABLE_SCHEM", "TABLE_NAME", "TABLE_TYPE", "REMARKS"};
    s->ncol = 5;
    for (int i = 0; i < 5; i++) { memset(&s->cols[i], 0, sizeof(Col)); strcpy(s->cols[i].name, names[i]); s->cols[i].type = SQL_VARCHAR; s->cols[i].size = 254; }
    DIR *dir = opendir(s->dbc->folder); struct dirent *en; long cap = 16;
    s->rows = calloc(cap * 5, sizeof(Val));
    while (dir && (en = readdir(dir))) {
        const char *dot = strrchr(en->d_name, '.');
        if (!dot || strcasecmp(dot, ".dbf")) continue;
        if (s->nrow == cap) { cap *= 2; s->rows = realloc(s->rows, cap * 5 * sizeof(Val)); memset(s->rows + s->nrow * 5, 0, (cap - s->nrow) * 5 * sizeof(Val)); }
        Val *r = &s->rows[s->nrow++ * 5];
        r[0] = vstr(s->dbc->folder); r[2].k = 'S'; r[2].s = dupn(en->d_name, dot - en->d_name); r[3] = vstr("TABLE");
    }
    if (dir) closedir(dir);
    return SQL_SUCCESS;
}

static Head *head(SQLSMALLINT type, SQLHANDLE h) { return h; }

SQLRETURN SQL_API SQLGetDiagRec(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLCHAR *state, SQLINTEGER *native, SQLCHAR *msg, SQLSMALLINT bl, SQLSMALLINT *tl) {
    Head *x = head(type, h);
    if (!x || rec != 1 || !x->has) return SQL_NO_DATA;
    if (state) memcpy(state, x->state, 6);
    if (native) *native = 0;
    return putstr(x->msg, msg, bl, tl, 2);
}

SQLRETURN SQL_API SQLGetDiagField(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLSMALLINT id, SQLPOINTER v, SQLSMALLINT bl, SQLSMALLINT *sl) {
    Head *x = head(type, h);
    if (!x) return SQL_INVALID_HANDLE;
    if (id == SQL_DIAG_NUMBER) { if (v) *(SQLINTEGER *)v = x->has ? 1 : 0; return SQL_SUCCESS; }
    if (id == SQL_DIAG_ROW_COUNT && type == SQL_HANDLE_STMT) { if (v) *(SQLLEN *)v = ((Stmt *)h)->rowcount; return SQL_SUCCESS; }
    if (id == SQL_DIAG_RETURNCODE || id == SQL_DIAG_CURSOR_ROW_COUNT || id == SQL_DIAG_DYNAMIC_FUNCTION_CODE) { if (v) *(SQLINTEGER *)v = 0; return SQL_SUCCESS; }
    if (id == SQL_DIAG_DYNAMIC_FUNCTION) return putstr("", v, bl, sl, 2);
    if (rec != 1 || !x->has) return SQL_NO_DATA;
    switch (id) {
    case SQL_DIAG_SQLSTATE: return putstr(x->state, v, bl, sl, 2);
    case SQL_DIAG_MESSAGE_TEXT: return putstr(x->msg, v, bl, sl, 2);
    case SQL_DIAG_CLASS_ORIGIN: case SQL_DIAG_SUBCLASS_ORIGIN: return putstr("ODBC 3.0", v, bl, sl, 2);
    case SQL_DIAG_CONNECTION_NAME: case SQL_DIAG_SERVER_NAME: return putstr("", v, bl, sl, 2);
    case SQL_DIAG_NATIVE: if (v) *(SQLINTEGER *)v = 0; return SQL_SUCCESS;
    default: if (v) *(SQLLEN *)v = 0; return SQL_SUCCESS;
    }
}

SQLRETURN SQL_API SQLError(SQLHENV e, SQLHDBC c, SQLHSTMT s, SQLCHAR *state, SQLINTEGER *native, SQLCHAR *msg, SQLSMALLINT bl, SQLSMALLINT *tl) {
    Head *x = s ? s : c ? c : e;
    SQLRETURN r = SQLGetDiagRec(0, x, 1, state, native, msg, bl, tl);
    if (x) x->has = 0;
    return r;
}
