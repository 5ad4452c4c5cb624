/*
 * Holds one price line that links an insurance name and a service name to a patient share and an
 * insurance share, all kept as strings.
 */
namespace Bins
{
    public class PriceInfo
    {
        private string _insurancename;
        private string _servicename;
        /// <summary>
        /// Shares are text, and nothing here parses, sums or compares them, so any format or value
        /// passes through unchanged.
        /// </summary>
        private string _patientshare;
        private string _insuranceshare;
        public string Insurancename
        {
            get { return _insurancename; }
            set { _insurancename = value; }
        }
        public string Servicename
        {
            get { return _servicename; }
            set { _servicename = value; }
        }
        public string Patientshare
        {
            get { return _patientshare; }
            set { _patientshare = value; }
        }
        public string Insuranceshare
        {
            get { return _insuranceshare; }
            set { _insuranceshare = value; }
        }
        public PriceInfo() { }
        /// <summary>
        /// All four arguments are positional strings, so swapping the two shares still compiles.
        /// </summary>
        public PriceInfo(string insurancename, string servicename, string patientshare, string insuranceshare)
        {
            this.Insurancename = insurancename;
            this.Servicename = servicename;
            this.Patientshare = patientshare;
            this.Insuranceshare = insuranceshare;
        }
	}
}
