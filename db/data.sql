-- data.mdb, App.DataName: master data (accounts tree in enterprise, items, customers, ...).
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table acc(serial long,code text(50),descx text(100),year long,atype long,type long,curr long,ref text(50));
create view accounts as select serial,descx as description,ref as reference,type as id,null as groupd,null as classd from enterprise;
create table asset(date datetime,price double,dep double,serial long,ref text(50),code text(50),descx text(100));
create table assetd(date datetime,amount double,[desc] text(100),serial long);
create table auth(company long,serial long);
-- The start DDL creates cleanway empty and no screen writes it; the dry clean screens offer these cleaning methods
-- (descx Arabic, descy English).
create table cleanway(ref long,descx text(100),descy text(100));
insert into cleanway(ref,descx,descy) values(1,'غسيل','Wash');
insert into cleanway(ref,descx,descy) values(2,'تنظيف جاف','Dry Clean');
insert into cleanway(ref,descx,descy) values(3,'كي','Iron');
create table codes(serial long,code text(50),qty double,price double,total double);
-- The start DDL creates comunit without bname, which the commercial units screen writes and reads (the SQL Server
-- branch adds it); the start DDL adds insure.
create table comunit(serial long,descx text(100),typed text(50),renter long,actd text(100),sdate datetime,
  edate datetime,meters double,price double,comment text(250),bname text(100));
create table comunitdd(edate datetime,amount double,ptype long,serial long,descx text(250),payee long,
  pdesc text(150));
create table contracts(payee long,amount double,rate double,ref long,id long,pdesc text(100),total double,
  staxv double,ataxv double,dtaxv double,date datetime,descx text(250),discv double,curr long);
create table contractsd(ref long,id long,date datetime,payee long,curr long,rate double,serial long,iref text(50),
  idesc text(250),qty double,price double,labour double,total double,done double);
create table curr(rate double,code long,descx text(100),ref long);
insert into curr(rate,code,descx,ref) values(1,1,'local',1);
create table cust(serial long,type long,typed long,area long,status long,price double,code text(50),ref text(50),
  descx text(100),phone1 text(100),zip text(50),email text(100));
create table custb(serial long,descx text(100),address text(250),phone1 text(100),phone2 text(100),fax1 text(100),
  fax2 text(100),ctc1 text(100),ctc2 text(100),branch long,area long,typed long,email text(100),zip text(50),
  type long,phone3 text(100),manager long,serv text(100));
create table emails(email text(100));
create table enterprise(serial integer primary key autoincrement,descx text(250),acc long,type long,code text(50),
  ref text(50),profile text(100),status long,pid text(50),edate datetime,curr long,sprice double,pprice double,ser long);
create table exphase(descx text(100),ref long);
create table groupd(id long,pid text(50));
create table gurantee(payee long,item long,serial long,ref long,id long);
create table ibonus(qty double,bonus long,serial long);
create table invprice(serial long,item long,pprice double,sprice double);
create table iphase(serial long,serx long,descx text(100),time double,cost double,line long,ref long,[row] long);
create table irow(ref long,serial long,serx long,descx text(100),formula long,quantity double);
create table irown(descx text(100),serial long,item long);
create table item(pprice double,serial long,sprice double,store long,logistic text(100),discp double,discv double,
  addp long,addv long,taxp double,taxv double,type long,itype long,weight double,nweight long,[limit] double,
  rorder long,uprice double,code text(50),ref text(50),descx text(100),prod long,barcode text(50),manuf long,
  sdesc text(100),qb long,qp long);
create table loan(ref long);
create table logistic(code text(50),descx text(100),store long);
create table machine(serial long);
create table machined(descx text(100),ser long);
create table meetattend(ref long,ownerd long,comment text(300),edate datetime);
create table memopic(memo longtext,serial long);
create table packd(description text(100),reference long);
create table phased(descx text(100),serial long,proj long,id long,cqty double,person long,code text(50),cpen long,
  esdate datetime,eedate datetime,sdate datetime,edate datetime,ecqty double,ecprice double,ectotal double,
  cprice double,ctotal double,cont long,epqty double,epprice double,eptotal double,pqty double,pprice double,
  ptotal double,ppen long,ref long,cpentotal double,ppentotal double,per double,memo longtext);
-- The start DDL creates periods empty; the tax screens list it as the year's four quarters, in this order.
create table periods(ref long,descx text(50));
insert into periods(ref,descx) values(1,'Quarter 1');
insert into periods(ref,descx) values(2,'Quarter 2');
insert into periods(ref,descx) values(3,'Quarter 3');
insert into periods(ref,descx) values(4,'Quarter 4');
create table pphase(person long,descx text(100),phase long);
create table priced(serial long,descx text(100));
create table prices(price double,serial long,serx long);
create table prodlined(serx long,descx text(100),serial long,hours double);
create table projectd(descx text(100),ref long,id long,qty double,payee long,date datetime,pref text(50),type long,
  status long,qdesc text(100),price double,amount double,curr long,rate double,sdate datetime,edate datetime,
  code text(50),person long);
create table projects(descx text(100),ref long,code text(50),type long,serial long,id long,pid text(100));
create table ratesd(service long,reference long,qty double);
create table services(serial long,description text(100),reference long);
create table servicesd(descx text(100),serial long,id long,pprice double,sprice double);
-- The start DDL creates sizecolor empty and no screen writes it; the inventory documents read typed 1 as a size and
-- any other as a colour. Their notes and start balances write no colour (unit 0), so the one colour is serial 0; a
-- note posts a line only when its size and colour are both 0 or both not, so the one size is serial 0 too (serial is
-- no key here), and both read by serial under one name.
create table sizecolor(serial long,typed long,descx text(100));
insert into sizecolor(serial,typed,descx) values(0,1,'Standard');
insert into sizecolor(serial,typed,descx) values(0,2,'Standard');
create table store(address text(250),type long,serial long,ref text(50),code text(50),descx text(100));
create table supp(serial long);
create table suppb(serial long);
create table trust(serial long,ref long,curr long,rate double,bank long,amount double,flag long);
create table trustd(serial long,ref long,sdate datetime,edate datetime,intrest double,curr long,rate double,bank long,
  comment text(200),amount double,flag long);
create table unitr(sdate datetime,actd text(100),renter long,descx text(100),amount double,bname text(100),
  ref text(20),rentser long);
create table unitrd(serial integer primary key autoincrement,sdate datetime,actd text(100),descx text(100),
  amount double,ref text(20),renter long,rentser long);
create table usetypes(description text(100),reference long);
create table way(descx text(100),serial long,km double,period long);
create table auths(serial integer primary key autoincrement,phone text(50),descx text(100),email text(100),zip text(50),
  company text(250),title text(250),atype long);
create table lg(ref long,bank long,pdesc text(100),descx text(250),sdate datetime,edate datetime,amount double,
  curr long,rate double,margin double,flag long);
