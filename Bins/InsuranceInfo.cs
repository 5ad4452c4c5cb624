/*
 * Holds an insurance record as a name paired with an integer id, exposed through plain get/set
 * properties with no validation.
 */
namespace Bins
{
    public class InsuranceInfo
    {
        private string _insurancename;
        private int _insuranceid;
        public string Insurancename
        {
            get { return _insurancename; }
            set { _insurancename = value; }
        }
        public int Insuranceid
        {
            get { return _insuranceid; }
            set { _insuranceid = value; }
        }


        public InsuranceInfo() { }
        /// <summary>
        /// Assigns through the properties, so a null or empty name is kept exactly as given.
        /// </summary>
        public InsuranceInfo(string insurancename, int insuranceid)
        {
            this.Insurancename = insurancename;
            this.Insuranceid = insuranceid;
        }


	}
}
