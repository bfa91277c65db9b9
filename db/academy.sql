-- academy.mdb, App.SchoolName: schools module.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table certificates(serial long,description text(100),reference long,typed long);
create table exams(description text(100),reference long,descx text(100),ref long);
create table historyd(sdesc text(100),hours double,degree double,maxd double,mind double,yeard long,comment text(250),
  student long,certificate long,semister long,subject long,result long);
create table notice(teacher long,edate datetime,reference long,notice text(100),typed long);
create table semisters(serial long,description text(100),reference long,certificate long,rooms double,subjects long);
create table sevald(reference long,description text(100),maxd double);
create table student(description text(100),reference long,certificate long,semister long,class long,mtype long,
  descx text(100),ref long,bdate datetime,cyear long);
create table subjects(serial long,description text(100),reference long,descx text(100),ref long);
create table subjectsd(description text(100),serial long,reference long);
create table teachers(serial long,description text(100),reference long,descx text(100),ref long);
create table teachsubj(reference long,lecture long,subject long,include long,certificate long);
create table sgroup(reference long,description text(100));
create table activities(reference long,description text(100));
