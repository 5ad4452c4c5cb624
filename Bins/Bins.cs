/*
 * Holds patient, clerk, admin and edit records as plain data objects, with every value stored as a
 * string and no parsing or checking. Each class has a parameterless constructor that leaves all
 * fields null and a full constructor that passes each argument through the matching property
 * setter. No state is shared between classes or instances, and no call order is required. An
 * object can be built in one call or created empty and filled property by property.
 */
namespace Bins
{
    /// <summary>
    /// A patient record of fifteen string values, each read and written through one pass-through
    /// property.
    /// </summary>
    public class PatientInfo
    {
        private string _sname;
        private string _fname;
        /// <summary>
        /// The accept date is kept as text in whatever form the caller supplies. Nothing here
        /// checks or normalises its format, and the same holds for the birth date.
        /// </summary>
        private string _acceptdate;
        private string _service;
        private string _pdossier;
        private string _dossierid;
        private string _insurancename;
        private string _insuranceid;
        private string _gender;
        private string _birthdate;
        private string _nationalcode;
        private string _email;
        private string _phone;
        private string _mobile;
        private string _address;


        /// <summary>
        /// Every property stays null until it is assigned, so readers of a default-built instance
        /// must allow for null.
        /// </summary>
        public PatientInfo() { }
        /// <summary>
        /// Arguments are positional and all of type string, so swapping two of them still compiles
        /// and silently stores values in the wrong properties. For example, passing the phone where
        /// the mobile belongs puts the phone number in Mobile.
        /// </summary>
        public PatientInfo(string sname, string fname, string acceptdate, string service, string pdossier, string dossierid,
            string insurancename, string insuranceid, string gender, string birthdate, string nationalcode,
            string email, string phone, string mobile, string address)
        {

            Sname = sname;
            Fname = fname;
            AcceptDate = acceptdate;
            Service = service;
            Pdossier = pdossier;
            Dossierid = dossierid;
            InsuranceName = insurancename;
            Insuranceid = insuranceid;
            Gender = gender;
            Birthdate = birthdate;
            Nationalcode = nationalcode;
            Email = email;
            Phone = phone;
            Mobile = mobile;
            Address = address;

        }
        /// <summary>
        /// Getters and setters only copy the value, so null, empty or duplicate values are stored
        /// exactly as given.
        /// </summary>
        public string Sname { get => _sname; set => _sname = value; }
        public string Fname { get => _fname; set => _fname = value; }
        public string AcceptDate { get => _acceptdate; set => _acceptdate = value; }
        public string Service { get => _service; set => _service = value; }
        public string Pdossier { get => _pdossier; set => _pdossier = value; }
        public string Dossierid { get => _dossierid; set => _dossierid = value; }
        public string InsuranceName { get => _insurancename; set => _insurancename = value; }
        public string Insuranceid { get => _insuranceid; set => _insuranceid = value; }
        public string Gender { get => _gender; set => _gender = value; }
        public string Birthdate { get => _birthdate; set => _birthdate = value; }
        public string Nationalcode { get => _nationalcode; set => _nationalcode = value; }
        public string Email { get => _email; set => _email = value; }
        public string Phone { get => _phone; set => _phone = value; }
        public string Mobile { get => _mobile; set => _mobile = value; }
        public string Address { get => _address; set => _address = value; }
    }
    /// <summary>
    /// A clerk record with identity, specialty, bank and contact values, all kept as strings.
    /// </summary>
    public class ClerckInfo
    {
        private string _sname;
        private string _fname;
        private string _special;
        private string _specialcode;
        /// <summary>
        /// This field is not set by either constructor. It is written only through the Doctorcode
        /// property and stays null until then.
        /// </summary>
        private string _doctorcode;
        private string _bankname;
        private string _bankbranch;
        private string _account;
        private string _birthdate;
        private string _nationalcode;
        private string _email;
        private string _mobile;

        public ClerckInfo() { }


        /// <summary>
        /// The constructor takes eleven values and has no parameter for the doctor code. A fully
        /// built instance therefore still has Doctorcode null.
        /// </summary>
        public ClerckInfo(string sname, string fname, string special, string specialcode,
            string bankname, string bankbranch, string account, string birthdate, string nationalcode,
            string email, string mobile)
        {

            Sname = sname;
            Fname = fname;
            Special = special;
            Specialcode = specialcode;
            // The bank branch is assigned before the bank name, but each setter touches only its
            // own field, so the order of these assignments does not change the result.
            Bankbranch = bankbranch;
            Bankname = bankname;
            Account = account;
            Birthdate = birthdate;
            Nationalcode = nationalcode;
            Email = email;
            Mobile = mobile;

        }
        public string Sname { get => _sname; set => _sname = value; }
        public string Fname { get => _fname; set => _fname = value; }
        public string Special { get => _special; set => _special = value; }
        public string Specialcode { get => _specialcode; set => _specialcode = value; }
        public string Doctorcode { get => _doctorcode; set => _doctorcode = value; }
        public string Bankname { get => _bankname; set => _bankname = value; }
        public string Bankbranch { get => _bankbranch; set => _bankbranch = value; }
        public string Account { get => _account; set => _account = value; }
        public string Birthdate { get => _birthdate; set => _birthdate = value; }
        public string Nationalcode { get => _nationalcode; set => _nationalcode = value; }
        public string Email { get => _email; set => _email = value; }
        public string Mobile { get => _mobile; set => _mobile = value; }

    }

    /// <summary>
    /// An admin record holding a password and two name parts.
    /// </summary>
    public class AdminInfo
    {
        private string _password;
        private string _sname;
        private string _fname;

        /// <summary>
        /// Unlike the other classes, the name properties here are lower-case and the constructor
        /// parameters are capitalised. Code that reads names generically must use sname and fname
        /// for this type.
        /// </summary>
        public string sname { get => _sname; set => _sname = value; }
        public string fname { get => _fname; set => _fname = value; }
        /// <summary>
        /// The password is stored exactly as passed, with no transformation in this class.
        /// </summary>
        public string Password { get => _password; set => _password = value; }
        public AdminInfo() { }


        /// <summary>
        /// The parameters differ from the properties only in case, which C# treats as different
        /// identifiers. The this qualifier makes the target of each assignment explicit.
        /// </summary>
        public AdminInfo(string Sname,string Fname,string password)
        {
            Password = password;
            this.sname = Sname;
            this.fname = Fname;
        }
    }

    /// <summary>
    /// Has the same fifteen values as the patient record, but the two types share no base type.
    /// Copying between them has to go property by property.
    /// </summary>
    public class EditeInfo
    {
        private string _sname;
        private string _fname;
        private string _acceptdate;
        private string _service;
        private string _pdossier;
        private string _dossierid;
        /// <summary>
        /// Corresponds to InsuranceName on the patient record. A copy must map InsuranceName to
        /// Insurance, or the insurance value is lost.
        /// </summary>
        private string _insurance;
        private string _insuranceid;
        private string _gender;
        private string _birthdate;
        private string _nationalcode;
        private string _email;
        private string _phone;
        private string _mobile;
        private string _address;


        public EditeInfo() { }
        /// <summary>
        /// The parameter order matches the patient constructor position for position. For example,
        /// the seventh argument is the insurance value in both.
        /// </summary>
        public EditeInfo(string sname, string fname, string acceptdate, string service, string pdossier, string dossierid,
            string insurance, string insuranceid, string gender, string birthdate, string nationalcode,
            string email, string phone, string mobile, string address)
        {

            Sname = sname;
            Fname = fname;
            AcceptDate = acceptdate;
            Service = service;
            Pdossier = pdossier;
            Dossierid = dossierid;
            Insurance = insurance;
            Insuranceid = insuranceid;
            Gender = gender;
            Birthdate = birthdate;
            Nationalcode = nationalcode;
            Email = email;
            Phone = phone;
            Mobile = mobile;
            Address = address;

        }
        public string Sname { get => _sname; set => _sname = value; }
        public string Fname { get => _fname; set => _fname = value; }
        public string AcceptDate { get => _acceptdate; set => _acceptdate = value; }
        public string Service { get => _service; set => _service = value; }
        public string Pdossier { get => _pdossier; set => _pdossier = value; }
        public string Dossierid { get => _dossierid; set => _dossierid = value; }
        public string Insurance { get => _insurance; set => _insurance = value; }
        public string Insuranceid { get => _insuranceid; set => _insuranceid = value; }
        public string Gender { get => _gender; set => _gender = value; }
        public string Birthdate { get => _birthdate; set => _birthdate = value; }
        public string Nationalcode { get => _nationalcode; set => _nationalcode = value; }
        public string Email { get => _email; set => _email = value; }
        public string Phone { get => _phone; set => _phone = value; }
        public string Mobile { get => _mobile; set => _mobile = value; }
        /// <summary>
        /// As with every property here, Address accepts any string, including null.
        /// </summary>
        public string Address { get => _address; set => _address = value; }
    }


}
