/*
 * Names one item to extract, optionally narrowed by a Year and a RegGroup, with properties that
 * report which of those parts are filled.
 */
namespace ImportData
{
    public struct ExtractItem
    {
        public string Name;
        public string Year;
        public string RegGroup;

        public ExtractItem(string name, string year, string regGroup)
        {
            this.Name = name;
            this.Year = year;
            this.RegGroup = regGroup;
        }

        public ExtractItem(string name, string year)
            : this(name, year, string.Empty)
        {

        }

        /// <summary>
        /// Null and empty both count as absent, so the two-argument constructor always leaves
        /// IsRegGroup false.
        /// </summary>
        public bool IsYear
        {
            get
            {
                return (!string.IsNullOrEmpty(this.Year));
            }
        }

        public bool IsRegGroup
        {
            get
            {
                return (!string.IsNullOrEmpty(this.RegGroup));
            }
        }
    }
}
