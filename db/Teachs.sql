-- Teachs.mdb, "Teachs": lesson plans (lesson.cs).
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table lessond(description text(100),serial long,semister long,term long,subject long,teacher long,typed long,
  ser long);
