-- Guest.mdb, "Guest": the hotel folio database (Folio.cs).
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table chkin(family text(50),fname text(150),arr datetime,reference long,total double,stype long,unit text(50),
  curr long,rate double,utype long,leave long);
create table paid(edate datetime,reference long,amount double,comments text(150),curr long,rate double,chkin long,
  unit text(50),flag long);
create table paidin(edate datetime,reference long,amount double,comments text(250),curr long,rate double,chkin long,
  unit text(50),flag long);
create table pos(edate datetime,reference long,amount double,description text(100),curr long,rate double,chkin long,
  unit text(50),flag long);
create table ptrans(edate datetime,reference long,amount double,tunit text(50),curr long,rate double,fchkin long,
  funit text(50),tchkin long);
create table rallow(edate datetime,reference long,amount double,comments text(150),curr long,rate double,chkin long,
  unit text(50),flag long);
create table rcharge(edate datetime,reference long,amount double,comments text(150),curr long,rate double,chkin long,
  unit text(50),flag long);
