/*
 * Records one test against a dossier id, with its type, date, center, doctor and a free-text
 * specification, all stored as strings with no checks.
 */
namespace Bins
{
    public class TestInfo
    {
        /// <summary>
        /// DossierId is text, so ids with leading zeros or letters are kept as given.
        /// </summary>
        private string _dossierid;
        private string _testtype;
        private string _date;
        private string _center;
        private string _doctor;
        private string _specification;
        public string DossierId
        {
            get { return _dossierid; }
            set { _dossierid = value; }
        }
        public string Testtype
        {
            get { return _testtype; }
            set { _testtype = value; }
        }
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string Center
        {
            get { return _center; }
            set { _center = value; }
        }
        public string Doctor
        {
            get { return _doctor; }
            set { _doctor = value; }
        }
        public string Specification
        {
            get { return _specification; }
            set { _specification = value; }
        }
        public TestInfo() { }
        /// <summary>
        /// Takes six positional strings, and any null or empty value is stored as is. Swapping two
        /// arguments still compiles because all the types match.
        /// </summary>
        public TestInfo(string dossierid, string testtype, string date, string center, string doctor, string specification)
        {
            this.DossierId = dossierid;
            this.Testtype = testtype;
            this.Date = date;
            this.Center = center;
            this.Doctor = doctor;
            this.Specification = specification;

        }
	}
}
