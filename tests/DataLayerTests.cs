/*
 * Runs each data-access class in Sqls against one shared database and checks what every call
 * returns. Each test adds rows, checks the lookups and updates, then deletes what it added, so the
 * tables start empty for the next test. The Database fixture rebuilds the schema once for the
 * collection. Parallelization is off for the assembly, so the tests never touch the same tables at
 * once.
 */
using System.Data.SqlClient;
using Bins;
using Sqls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// This ties the class to the Database collection fixture, which drops and recreates every
    /// table once before any test here runs.
    /// </summary>
    [Collection("Database")]
    public class DataLayerTests
    {
        /// <summary>
        /// Every field is fixed except national code and dossier id, so uniqueness checks vary only
        /// those two keys; the result is Patient.Insert's bool as it stands.
        /// </summary>
        private static bool InsertPatient(string nationalCode, string dossierId)
        {
            // The arguments follow Patient.Insert's parameter order; the last one is read back as
            // Address, and the fifth and ninth are what SelectP filters on.
            return Patient.Insert(nationalCode, "1", "علی", "رضایی", "1402/07/05", "ویزیت", "p1", dossierId, "تامین اجتماعی", "مرد", "1370/01/01", "ali@example.org", "02100000000", "09120000000", "تهران");
        }

        [Fact]
        public void PatientsAreFiledFoundListedEditedAndDeleted()
        {
            // The second insert reuses dossier D1 and the third reuses the national code; the test
            // expects both to return false, not throw, so each key must be unique on its own.
            Assert.True(InsertPatient("1111111111", "D1"));
            Assert.False(InsertPatient("2222222222", "D1"));
            Assert.False(InsertPatient("1111111111", "D2"));

            // Assert.Single returns the one element, which also proves the rejected inserts left
            // no second D1 row.
            PatientInfo found = Assert.Single(Patient.Search("D1"));
            Assert.Equal("1111111111", found.Nationalcode);
            Assert.Equal("تهران", found.Address);
            // Search1 matches dossier plus two name strings; changing either name string yields no
            // rows.
            Assert.Single(Patient.Search1("D1", "علی", "رضایی"));
            Assert.Empty(Patient.Search1("D1", "حسن", "رضایی"));
            Assert.Single(Patient.Search2("1111111111", "علی", "رضایی"));
            Assert.Empty(Patient.Search2("2222222222", "علی", "رضایی"));
            // SelectP filters on the values passed fifth and ninth to Insert, so moving the date
            // by one day leaves nothing.
            Assert.Single(Patient.SelectP("1402/07/05", "تامین اجتماعی"));
            Assert.Empty(Patient.SelectP("1402/07/06", "تامین اجتماعی"));
            Assert.Contains(Patient.Select(), p => p.Dossierid == "D1");

            // Update takes Insert's argument order, and only the fourteenth argument differs here,
            // which Mobile then shows.
            Assert.True(Patient.Update("1111111111", "1", "علی", "رضایی", "1402/07/05", "ویزیت", "p1", "D1", "تامین اجتماعی", "مرد", "1370/01/01", "ali@example.org", "02100000000", "09350000000", "تهران"));
            Assert.Equal("09350000000", Patient.Search("D1")[0].Mobile);
            // Updating an unknown record returns false and, as the D9 search shows, does not
            // create one.
            Assert.False(Patient.Update("3333333333", "1", "حسن", "رضایی", "1402/07/05", "ویزیت", "p1", "D9", "تامین اجتماعی", "مرد", "1370/01/01", "", "", "", ""));
            Assert.Empty(Patient.Search("D9"));

            // The second delete of the same dossier must return false, so Delete reports whether a
            // row was removed.
            Assert.True(Patient.Delete("D1"));
            Assert.False(Patient.Delete("D1"));
            Assert.Empty(Patient.Search("D1"));
        }

        [Fact]
        public void DossierHoldsOneTestWhoseSpecificationChanges()
        {
            // Test rows are keyed by the first argument, so the second insert for T1 is refused
            // and the original type survives.
            Assert.True(Test.Insert("T1", "آزمایش خون", "1402/07/05", "مرکز", "دکتر", "عادی"));
            Assert.False(Test.Insert("T1", "آزمایش ادرار", "1402/07/06", "مرکز", "دکتر", "عادی"));
            // Update takes the new specification first and the key second, the reverse of Insert's
            // key-first order.
            Assert.True(Test.Update("قند بالا", "T1"));
            Assert.False(Test.Update("قند بالا", "T9"));
            TestInfo test = Assert.Single(Test.Search("T1"));
            Assert.Equal("آزمایش خون", test.Testtype);
            Assert.Equal("قند بالا", test.Specification);
            Assert.Contains(Test.Select(), t => t.DossierId == "T1");

            Assert.True(Test.Delete("T1"));
            Assert.False(Test.Delete("T1"));
            Assert.Empty(Test.Search("T1"));
        }

        [Fact]
        public void StaffAndDoctorsAreKeptApart()
        {
            // Insert files staff and Insert1 files doctors, each refusing a repeat of its fourth
            // argument.
            Assert.True(Clerck.Insert("مریم", "احمدی", "پرستار", "S1", "ملت", "مرکزی", "123", "1360/01/01", "4444444444", "m@example.org", "0912"));
            Assert.False(Clerck.Insert("زهرا", "کاظمی", "منشی", "S1", "ملت", "مرکزی", "456", "1365/01/01", "5555555555", "", ""));
            Assert.True(Clerck.Insert1("رضا", "کریمی", "قلب", "DR1", "ملی", "شمال", "789", "1350/01/01", "6666666666", "r@example.org", "0913"));
            Assert.False(Clerck.Insert1("حمید", "صادقی", "اطفال", "DR1", "ملی", "شمال", "000", "1355/01/01", "7777777777", "", ""));

            // Select returns only rows made by Insert1 and Select1 only those made by Insert, so
            // the numbering is crossed between the pairs.
            Assert.Equal("DR1", Assert.Single(Clerck.Select(), c => c.Sname == "رضا").Doctorcode);
            Assert.DoesNotContain(Clerck.Select(), c => c.Sname == "مریم");
            Assert.Equal("S1", Assert.Single(Clerck.Select1(), c => c.Sname == "مریم").Specialcode);
            Assert.DoesNotContain(Clerck.Select1(), c => c.Sname == "رضا");
            Assert.Equal("پرستار", Assert.Single(Clerck.Search1("S1", "مریم", "احمدی")).Special);
            // Search1 looks only at staff, so a doctor's names find nothing there.
            Assert.Empty(Clerck.Search1("S1", "رضا", "کریمی"));
            Assert.Equal("6666666666", Assert.Single(Clerck.Search2("DR1", "رضا", "کریمی")).Nationalcode);

            // Delete removes staff and Delete1 doctors, each returning false once the code is
            // gone.
            Assert.True(Clerck.Delete("S1"));
            Assert.False(Clerck.Delete("S1"));
            Assert.True(Clerck.Delete1("DR1"));
            Assert.False(Clerck.Delete1("DR1"));
            Assert.Empty(Clerck.Search2("DR1", "رضا", "کریمی"));
        }

        [Fact]
        public void UsersAreDefinedChangedAndDeleted()
        {
            // The second user repeats the password and is refused, so passwords must be unique.
            Assert.True(Admin.UserDefine("sara", "pass1"));
            Assert.False(Admin.UserDefine("nima", "pass1"));
            // Select takes password then user name, reversed from UserDefine, and answers "ok" for
            // a match and the empty string otherwise.
            Assert.Equal("ok", Admin.Select("pass1", "sara"));
            Assert.Equal("", Admin.Select("pass1", "nima"));

            Assert.False(Admin.ChangePassword("unknown", "pass2"));
            // The old password exists here, yet the test expects false when the new one is
            // "admin".
            Assert.False(Admin.ChangePassword("pass1", "admin"));
            Assert.True(Admin.ChangePassword("pass1", "pass2"));
            Assert.Equal("", Admin.Select("pass1", "sara"));
            Assert.Equal("ok", Admin.Select("pass2", "sara"));

            // Delete needs both the password and the user name to match.
            Assert.False(Admin.Delete("pass2", "nima"));
            Assert.True(Admin.Delete("pass2", "sara"));
            Assert.Equal("", Admin.Select("pass2", "sara"));
        }

        [Fact]
        public void InsurersServicesAndPricesAreKept()
        {
            Assert.True(Insurance.Insert("11", "ایران"));
            Assert.False(Insurance.Insert("11", "دانا"));
            // A non-numeric id comes back as a SqlException from the database, not as false.
            Assert.Throws<SqlException>(() => Insurance.Insert("یازده", "دانا"));
            Assert.True(Insurance.Update("ایران", "آسیا", "12"));
            Assert.Equal(12, Assert.Single(Insurance.Select(), i => i.Insurancename == "آسیا").Insuranceid);
            Assert.True(Insurance.Delete("آسیا"));
            Assert.False(Insurance.Delete("آسیا"));

            Assert.True(Service.Insert("ویزیت"));
            Assert.True(Service.Update("ویزیت", "سونوگرافی"));
            Assert.Single(Service.Select(), s => s.Servicename == "سونوگرافی");
            Assert.True(Service.Delete("سونوگرافی"));
            Assert.False(Service.Delete("سونوگرافی"));

            // Insurer and service were deleted above, yet Price.Insert is expected to succeed on
            // their names.
            Assert.True(Price.Insert("آسیا", "سونوگرافی", "70", "30"));
            Assert.True(Price.Update("آسیا", "سونوگرافی", "80", "20"));
            PriceInfo price = Assert.Single(Price.Select(), p => p.Insurancename == "آسیا");
            // Both shares come back as strings.
            Assert.Equal("80", price.Insuranceshare);
            Assert.Equal("20", price.Patientshare);
            Assert.True(Price.Delete("آسیا", "سونوگرافی"));
            Assert.DoesNotContain(Price.Select(), p => p.Insurancename == "آسیا");
        }

        [Fact]
        public void ShiftsAndVisitsAreBookedMovedAndCancelled()
        {
            // Insert1 books a visit by date and time; Insert also takes a shift date, start and
            // end time.
            Assert.True(Shift.Insert1("نرگس", "موسوی", "SH1", "1402/08/01", "10:00"));
            Assert.True(Shift.Insert("حسین", "نوری", "SH2", "1402/08/02", "11:00", "1402/08/02", "08:00", "14:00"));
            // Rows are found by the third insert argument, which Update and Delete take first.
            Assert.True(Shift.Update("SH1", "1402/08/03", "12:00"));

            ShiftInfo visit = Assert.Single(Shift.Search("SH1"));
            Assert.Equal("1402/08/03", visit.Visitdate);
            Assert.Equal("12:00", visit.Visittime);
            // A field that Insert1 was not given reads back as an empty string, not null.
            Assert.Equal("", visit.Starttime);
            Assert.Equal("14:00", Assert.Single(Shift.Search("SH2")).Endtime);
            Assert.Contains(Shift.Select(), s => s.Nationalcode == "SH1");

            Assert.True(Shift.Delete("SH1"));
            Assert.False(Shift.Delete("SH1"));
            Assert.True(Shift.Delete("SH2"));
            Assert.Empty(Shift.Search("SH2"));
        }

        [Fact]
        public void EveryLookupGivesBackItsConnection()
        {
            // tests/App.config holds the pool to 5 connections: past that, any reader left open
            // makes the next call time out.
            for (int i = 0; i < 6; i++)
            {
                // Each round deletes every row it adds, so the same keys insert successfully again
                // in the next round.
                Assert.True(Admin.UserDefine("user", "pass"));
                Assert.Equal("ok", Admin.Select("pass", "user"));
                Assert.True(Admin.Delete("pass", "user"));

                Assert.True(InsertPatient("N1", "P1"));
                // Update also returns true when no value changes but the record exists.
                Assert.True(Patient.Update("N1", "1", "علی", "رضایی", "1402/07/05", "ویزیت", "p1", "P1", "N", "مرد", "", "", "", "", ""));
                Assert.True(Patient.Get("P1"));
                Assert.Single(Patient.Search("P1"));
                Assert.Single(Patient.Search2("N1", "علی", "رضایی"));
                Assert.True(Patient.Delete("P1"));

                // Empty strings are accepted for every field except the key.
                Assert.True(Test.Insert("P1", "", "", "", "", ""));
                Assert.True(Test.Update("", "P1"));
                Assert.Single(Test.Search("P1"));
                Assert.True(Test.Delete("P1"));

                Assert.True(Clerck.Insert("", "", "", "S1", "", "", "", "", "", "", ""));
                Assert.True(Clerck.Insert1("", "", "", "D1", "", "", "", "", "", "", ""));
                Assert.NotEmpty(Clerck.Select());
                Assert.NotEmpty(Clerck.Select1());
                Assert.Single(Clerck.Search1("S1", "", ""));
                Assert.Single(Clerck.Search2("D1", "", ""));
                Assert.True(Clerck.Delete("S1"));
                Assert.True(Clerck.Delete1("D1"));

                Assert.True(Insurance.Insert("100", "N"));
                Assert.NotEmpty(Insurance.Select());
                Assert.True(Insurance.Delete("N"));

                Assert.True(Service.Insert("N"));
                Assert.NotEmpty(Service.Select());
                Assert.True(Service.Delete("N"));
                Assert.True(Shift.Insert1("", "", "N1", "", ""));
                Assert.NotEmpty(Shift.Select());
                Assert.True(Shift.Delete("N1"));
                // The result is ignored; the call only has to finish without holding its
                // connection.
                Price.Select();
            }
        }
    }
}
