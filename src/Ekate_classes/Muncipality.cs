/*
 * Holds a municipality name and its populated places, whose list the constructor creates empty
 * rather than null.
 */
using System.Collections.Generic;

namespace ExcelFIlterFromPDF.Ekate_classes
{
    public class Muncipality
    {
        public string Name { set; get; }
        public List<PopulatedPlace> populatedPlaces { set; get; }

        public Muncipality()
        {
            populatedPlaces = new List<PopulatedPlace>();
        }
    }
}
