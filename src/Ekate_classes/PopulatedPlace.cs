/*
 * Pairs a populated place's name with its Ekate code string.
 */
namespace ExcelFIlterFromPDF.Ekate_classes
{
    public class PopulatedPlace
    {
        public string Name { set; get; }
        public string Ekate { set; get; }

        public PopulatedPlace() { }
    }
}
