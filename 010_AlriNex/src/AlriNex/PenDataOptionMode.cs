/*
 * Lists pen data options; numerically, TimeCountSequence (3) equals TimeCount (1) ORed with
 * SequenceNumber (2).
 */
namespace AlriNex
{
    public enum PenDataOptionMode
    {
        PenDataOptionMode_None = 0,
        PenDataOptionMode_TimeCount = 1,
        PenDataOptionMode_SequenceNumber = 2,
        PenDataOptionMode_TimeCountSequence = 3
    }
}
