-- Tables of the Clinick database, as the commands of the Sqls classes use them.
-- Accepted by SQL Server and by MariaDB behind the stand-in in stubs/.
CREATE TABLE Admin (sname NVARCHAR(100), Password NVARCHAR(100));
CREATE TABLE Clerck (Sname NVARCHAR(100), Fname NVARCHAR(100), Special NVARCHAR(100), SpecialCode NVARCHAR(100) DEFAULT '', DoctorCode NVARCHAR(100) DEFAULT '', BankName NVARCHAR(100), BankBranch NVARCHAR(100), Account NVARCHAR(100), NationalCode NVARCHAR(100), BirthDate NVARCHAR(100), Email NVARCHAR(100), Mobile NVARCHAR(100));
CREATE TABLE Insurance (InsuranceId INT, InsuranceName NVARCHAR(100));
CREATE TABLE Patient (NationalCode NVARCHAR(100), InsuranceId NVARCHAR(100), Sname NVARCHAR(100), Fname NVARCHAR(100), AcceptDate NVARCHAR(100), Service NVARCHAR(100), Pdossier NVARCHAR(100), DossierId NVARCHAR(100), InsuranceName NVARCHAR(100), Gender NVARCHAR(100), BirthDate NVARCHAR(100), Email NVARCHAR(100), phone NVARCHAR(100), Mobile NVARCHAR(100), Address NVARCHAR(500));
CREATE TABLE Price (InsuranceName NVARCHAR(100), ServiceName NVARCHAR(100), InsuranceShare NVARCHAR(100), PatientShare NVARCHAR(100));
CREATE TABLE Service (ServiceName NVARCHAR(100));
CREATE TABLE Shift (NationalCode NVARCHAR(100), Sname NVARCHAR(100), Fname NVARCHAR(100), Date NVARCHAR(100), StartTime NVARCHAR(100), EndTime NVARCHAR(100), VisitDate NVARCHAR(100), VisitTime NVARCHAR(100));
CREATE TABLE Test (DossierId NVARCHAR(100), TestType NVARCHAR(100), Date NVARCHAR(100), Center NVARCHAR(100), Doctor NVARCHAR(100), Specification NVARCHAR(500));
-- The first user, to enter a new database with: user name admin, password admin.
INSERT INTO Admin (sname, Password) VALUES ('admin', 'admin');
