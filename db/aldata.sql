-- aldata.mdb, App.AlDataName: module data (hotel, clinics, labs, conferences, ...).
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table bus(Description text(100),ref long);
create table doctor(ref long,descx text(100));
create table lab(reference long,description text(100),descx text(100),ref long,price double);
create table paidin(reference long,unit long,amount double,description text(100),edate datetime);
create table pos(reference long,unit long,amount double,description text(100),edate datetime);
create table rooms(ref long,descx text(150),utype long,uview long,build text(50),floor text(50),status long,keep long,
  arr datetime,dep datetime,sdate datetime,beds long,ext text(10),chkin long,comment text(250),section long);
