/*
 * Keeps a three-level tree of regions, their municipalities and their populated places, each place
 * carrying an Ekate code. Add walks the tree level by level, matching names case-insensitively,
 * and creates whichever levels are missing. getEkate walks the same path and returns null at the
 * first level with no match, while Delete removes one place. Save writes the object as JSON into
 * the directory given to the constructor or to setFileDirectory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace ExcelFIlterFromPDF.Ekate_classes
{
    public class RegionsEkate
    {
        public List<Region> regions { set; get; }

        /// <summary>
        /// Private, so Newtonsoft's default serialization in Save leaves it out of the JSON; only
        /// the constructor and setFileDirectory set it.
        /// </summary>
        private string fileDirectory { set; get; }

        public RegionsEkate(string fileDirecotry)
        {
            regions = new List<Region>();
            fileDirectory = fileDirecotry;
        }
        

        public void Add(string regionName, string muncipalityName, string populatedPlaceName, string Ekate)
        {
            // Trims only space characters, so tabs or newlines at the ends stay in the stored
            // names; a null argument throws NullReferenceException here, before anything is added.
            regionName = regionName.Trim(' ');
            muncipalityName = muncipalityName.Trim(' ');
            populatedPlaceName = populatedPlaceName.Trim(' ');
            Ekate = Ekate.Trim(' ');
            #region checkIfNull
            // Names compare ordinal and ignoring case, so "Sofia" and "SOFIA" reach the same
            // region; the first match in list order wins.
            Region region = regions.FirstOrDefault(x => string.Equals(x.Name, regionName, StringComparison.OrdinalIgnoreCase));
            #endregion
            if (region != null)
            {
                Muncipality muncipality = region.muncipalities.FirstOrDefault(x => string.Equals(x.Name, muncipalityName, StringComparison.OrdinalIgnoreCase));
                if (muncipality != null)
                {
                    PopulatedPlace pl = muncipality.populatedPlaces.FirstOrDefault(x => string.Equals(x.Name, populatedPlaceName, StringComparison.OrdinalIgnoreCase));
                    // A place already stored under this name keeps its old Ekate and the new code
                    // is dropped, so repeated Add calls never create duplicates.
                    if (pl != null)
                    {
                    }
                    else
                    {
                        pl = new PopulatedPlace();
                        pl.Name = populatedPlaceName;
                        pl.Ekate = Ekate;
                        muncipality.populatedPlaces.Add(pl);
                    }
                }
                else
                {
                    //Create new muncipality and adds to the region
                    muncipality = new Muncipality();
                    PopulatedPlace pl = new PopulatedPlace();
                    pl.Name = populatedPlaceName;
                    pl.Ekate = Ekate;
                    muncipality.Name = muncipalityName;
                    muncipality.populatedPlaces.Add(pl);
                    region.muncipalities.Add(muncipality);
                }
            }
            else
            {
                // No region matched, so all three levels are built fresh and the region is
                // appended to the end of the list.
                region = new Region();
                Muncipality muncipality = new Muncipality();
                PopulatedPlace pl = new PopulatedPlace();
                pl.Name = populatedPlaceName;
                pl.Ekate = Ekate;
                muncipality.Name = muncipalityName;
                muncipality.populatedPlaces.Add(pl);
                region.Name = regionName;
                region.muncipalities.Add(muncipality);
                regions.Add(region);
            }

        }

        internal void setFileDirectory(string fileDirectory)
        {
            this.fileDirectory = fileDirectory;
        }

        public void Save()
        {
            // Only the public regions list is serialized; CreateDirectory does nothing if the
            // folder exists, and WriteAllText overwrites any earlier RegionsEkate.json.
            string regionsJson = JsonConvert.SerializeObject(this);
            Directory.CreateDirectory(fileDirectory);
            // The parts are joined with a backslash, so a directory of C:\data gives
            // C:\data\RegionsEkate.json.
            File.WriteAllText(fileDirectory + @"\RegionsEkate.json", regionsJson);
        }
        
        public string getEkate(string regionName, string muncipalityName, string populatedPlaceName)
        {
            // Trim with no argument removes all leading and trailing whitespace, not just the
            // spaces Add strips.
            regionName = regionName.Trim();
            muncipalityName = muncipalityName.Trim();
            populatedPlaceName = populatedPlaceName.Trim();
            // Each level returns null as soon as a name is not found, so a null result does not
            // tell which level was missing.
            Region region = regions.FirstOrDefault(x => string.Equals(x.Name, regionName, StringComparison.OrdinalIgnoreCase));
            if(region == null)
            {
                return null;
            }
            Muncipality muncipality = region.muncipalities.FirstOrDefault(x => string.Equals(x.Name, muncipalityName, StringComparison.OrdinalIgnoreCase));
            if(muncipality == null)
            {
                return null;
            }
            PopulatedPlace populatedPlace = muncipality.populatedPlaces.FirstOrDefault(x => string.Equals(x.Name, populatedPlaceName, StringComparison.OrdinalIgnoreCase));
            if (populatedPlace == null)
            {
                return null;
            }

            return populatedPlace.Ekate;
        }

        /// <summary>
        /// This method is not fool-proof but works with the list of regions we have.
        /// NOT FOR EXTERNAL USE!
        /// </summary>
        public void Delete(string regionName, string muncipalityName, string populatedPlaceName, string Ekate)
        {
            // First throws InvalidOperationException when no region, municipality or place matches
            // the name, rather than returning quietly.
            List<PopulatedPlace> places = regions
                .First(x => x.Name.Equals(regionName, StringComparison.OrdinalIgnoreCase))
                .muncipalities
                .First(x => x.Name.Equals(muncipalityName, StringComparison.OrdinalIgnoreCase))
                .populatedPlaces;
            // Remove deletes only the first place whose name matches.
            places.Remove(places.First(x => x.Name.Equals(populatedPlaceName, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
