-- prndb.mdb, App.PrnName: print/POS working tables.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table card(ref long,date datetime,comment text(250),id long,[add] long,sub long,idx long);
create table invd(id long,ref text(50),item long,descx text(100),qty double,price double,total double,store long,
  bonus long,payee long,date datetime,serial long,prom long,prop long,unit long,flag long,discp double,tax double,
  day long,month long,std text(4),basic double,loan long);
create table stat(credit double,ref long,date datetime,comment text(250),id long,debit double);
