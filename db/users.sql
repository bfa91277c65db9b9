-- users.mdb, App.UserName: users, PINs, rights, payroll and attendance.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table addd(amount double,sdate datetime,edate datetime,serial long,descx text(100));
create table admin(serial long,pin text(50));
create table allowd(ref long,typex long,descx text(100),[all] long);
create table balance(ref long,descx text(100));
create table balanced(ref long,acc text(100),descx text(100));
create table balexpense(serial long,type long);
create table discd(ref long,typex long,descx text(100),[all] long);
create table insure(salary double,taxf double,fixed long,dynamic long,serial long,tsalary long,vac long);
create table itemtypes(ref long,descx text(100));
create table langs(alld longtext,serial long);
create table moved(dep long,sdate datetime,edate datetime,serial long);
create table payroll(s1s long,s1e long,late long,hpm long,day long,cfi long,cdi long,pfi long,pdi long);
create table person(serial long,descx text(100),dep long,supervisor long,job long,sdate datetime,edate datetime,
  code text(50),bdate datetime,phone text(50),email text(100),serx long,updf long,delf long,adminf long,ptype long,
  ref long);
create table salaryd(amount double,sdate datetime,edate datetime,serial long,allow long,month long);
create table salarydd(amount double,sdate datetime,edate datetime,serial long,allow long,month long);
create table track(serial long,ser long,job long,descx text(100));
create table trackd(ser long,descx text(100),ref long,flag long,job long,serial long,type long);
create table translog(type long,subtype long,ref text(50),date datetime,time text(50),user long,id long,
  descx text(100));
create table users(stime double,etime text(50),serial long);
create table usertypes(id long,type long,serial long,descx text(100));
create table webreq(serial integer primary key autoincrement,descx longtext,typed long,flag long,edate datetime);
insert into admin(serial,pin) values(99999,'1234');
