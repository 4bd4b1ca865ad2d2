/*
 * Holds a region name and its municipalities; the constructor creates the list empty, so it starts
 * out non-null.
 */
using System.Collections.Generic;

namespace ExcelFIlterFromPDF.Ekate_classes
{
    public class Region
    {
        public string Name { set; get; }
        public List<Muncipality> muncipalities { set; get; }
        
        public Region()
        {
            muncipalities = new List<Muncipality>();
        }
    }
}
