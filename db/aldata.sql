-- aldata.mdb, App.AlDataName: module data (hotel, clinics, labs, conferences, ...).
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table bus(Description text(100),ref long);
create table doctor(ref long,descx text(100));
create table lab(reference long,description text(100),descx text(100),ref long,price double);
create table paidin(reference long,unit long,amount double,description text(100),edate datetime);
create table pos(reference long,unit long,amount double,description text(100),edate datetime);
