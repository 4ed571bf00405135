/*
 * Round-trips an ObservableCollection through a file with XML_Serialization_Utility and checks
 * that reading it into a collection of another element type throws InvalidOperationException.
 */
using System.Collections.ObjectModel;
using System.IO;
using Utility;
using Xunit;

namespace Enterprise.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void Serializza_poi_Deserializza_rende_la_stessa_lista()
        {
            string file = Path.GetTempFileName();
            XML_Serialization_Utility.Serializza(file, new ObservableCollection<string> { "uno", "due" });

            // The empty collection passed in fixes the element type to read, as the next test
            // shows.
            var letta = XML_Serialization_Utility.Deserializza(file, new ObservableCollection<string>());

            Assert.Equal(new[] { "uno", "due" }, letta);
        }

        [Fact]
        public void Deserializza_di_un_altro_tipo_lancia()
        {
            string file = Path.GetTempFileName();
            XML_Serialization_Utility.Serializza(file, new ObservableCollection<int> { 1, 2 });

            // Ints were written but strings are expected, so reading the file throws
            // InvalidOperationException.
            Assert.Throws<System.InvalidOperationException>(() => XML_Serialization_Utility.Deserializza(file, new ObservableCollection<string>()));
        }
    }
}
