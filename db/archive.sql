-- archive.mdb, archive template: ArcFrm copies archive.mdb to arcN.mdb.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table archive(serial integer primary key autoincrement,edate datetime,descx text(255),way long,subject long,
  person long,payee long,ftype text(10),dep long,fileobj image);
