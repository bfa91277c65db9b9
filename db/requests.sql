-- requests.mdb, "requests" + App.TransName: the year's requests and the offers made for them (Sales Offers); the
-- program copies requests.mdb to requests<year>.mdb when that file is missing, as it copies year.mdb.
-- The start DDL creates noffersd here, and nrequests as this file does; its noffers lacks the columns the offers
-- screen writes.
create table noffers(serial integer primary key autoincrement,edate datetime,etime text(50),phone text(50),
  descx text(100),total double,amount double,flag long,reqser long);
create table nrequests(serial integer primary key autoincrement,edate datetime,etime text(50),ref text(50),
  phone text(50),descx text(100),address text(250),branch long,bname text(100),comment text(250),status long,
  flag long,fileobj image);
