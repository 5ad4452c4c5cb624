/*
 * Carries one visit entry: Sname, Fname and a national code, a visit date and time, plus a
 * separate date and a start and end time. Every value is a string, so dates and times keep
 * whatever format the caller supplies and nothing checks their order.
 */
namespace Bins
{
    public class ShiftInfo
    {

        private string _sname;
        private string _fname;
        private string _nationalcode;
        /// <summary>
        /// Visitdate and Date are separate fields filled from different constructor arguments, so
        /// they can hold different values.
        /// </summary>
        private string _visitdate;
        private string _visittime;
        private string _date;
        private string _starttime;
        private string _endtime;
        public string Sname
        {
            get { return _sname; }
            set { _sname = value; }
        }
        public string Fname
        {
            get { return _fname; }
            set { _fname = value; }
        }
        public string Nationalcode
        {
            get { return _nationalcode; }
            set { _nationalcode = value; }
        }
        public string Visittime
        {
            get { return _visittime; }
            set { _visittime = value; }
        }
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string Visitdate
        {
            get { return _visitdate; }
            set { _visitdate = value; }
        }
        public string Starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        public string Endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }


        public ShiftInfo() { }
        /// <summary>
        /// The eight strings are positional, with visitdate before visittime. The body sets
        /// Visittime first, but each value goes to its own property, so that order has no effect.
        /// </summary>
        public ShiftInfo(string sname , string fname , string nationalcode, string visitdate, string visittime ,string date , string starttime , string endtime ) {
            this.Sname = sname;
            this.Fname = fname;
            this.Nationalcode = nationalcode;
            this.Visittime = visittime;
            this.Visitdate = visitdate;
            this.Date = date;
            this.Starttime = starttime;
            this.Endtime = endtime;
        }
	}
}
