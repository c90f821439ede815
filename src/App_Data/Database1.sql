CREATE TABLE Admins (Name nvarchar PRIMARY KEY NOT NULL, Password nvarchar);
CREATE TABLE Students (Rollnumber nvarchar PRIMARY KEY NOT NULL, Name nvarchar, Password nvarchar, MobileNumber nvarchar,
  MatricPercent float, InterPercent float, InterBoard nvarchar, Address nvarchar, City nvarchar, Gender nvarchar);
CREATE TABLE Teachers (Name nvarchar PRIMARY KEY NOT NULL, Salary int, MobileNumber nvarchar, EmailID nvarchar, Designation nvarchar, Address nvarchar, Password nvarchar);
CREATE TABLE Subjects (Id integer PRIMARY KEY AUTOINCREMENT, Subject1 nvarchar, Marks int, Rollnumber nvarchar REFERENCES Students (Rollnumber), Sid int);
INSERT INTO Admins (Name, Password) VALUES ('admin', 'admin');
