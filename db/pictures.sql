-- pictures.mdb, "pictures": pictures and archived files.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table pictures(reference long,picture image,memo longtext);
create table students(reference long,picture image,name text(50),memo longtext);
