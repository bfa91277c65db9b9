-- year.mdb, App.TransName: one year's transactions; the program copies year.mdb to <year>.mdb when that file is missing.
-- Tables the program reads and writes that its own start DDL (App.AlterAccess, medical/hotel.AlterAccess) does not create.
create table bal(serial long,ref text(50),start double,store long,prop long,unit long,sprice double,bal double,
  balv double,item long);
create table batch(batch text(50),serial long,qty double,expire datetime,item long,store long,price double,
  date datetime);
create table caroper(id long,ref long,date datetime,total double,amount double,driver long,flyno text(100),hotel long,
  guid long,sguid long,km double,tim double,comment text(250));
create table caroperd(id long,ref long,date datetime,price double,qty double,total double,fileno text(50),payee long);
create table cashin(ref long,id long,payee long,type long,amount double,rate double,date datetime,ptype long,
  code text(50),payeex long,comment text(250),curr long,sales long,proj long,phase long,loan long,pdescx text(100),
  chkno text(100),day long,month long,std text(4),loanref long,area long,lc text(100),nox long,person long);
create table cashout(ref long,id long,payee long,type long,amount double,rate double,date datetime,ptype long,
  code text(50),payeex long,rf long,comment text(250),curr long,loan long,sales long,proj long,phase long,
  pdescx text(100),chkno text(100),day long,month long,std text(4),loanref long,area long,lc text(100),nox long,
  person long);
create table daily(code text(50),serial long,ref long,chkno text(100),ttype long,tid long,tref long,id long,
  date datetime,month long,day long,std long,debit double,credit double,descx text(100),chkdate datetime,chkbank long,
  curr long,rate double,type long,comment text(250),center long,status long);
create table dwork(ref long,total double,phase long,proj long,date datetime,serial long,descx text(100),day long,
  days long);
create table empact(qty double,phase long,proj long,date datetime,serial long);
create table expiredr(item long,qty double,store long,prop long,unit long,ref long,id long,date datetime,
  comment text(250),descx text(150),price double,total double,month long,day long,std text(20));
create table file(id long,payee long,sales long,total double,staxv double,amount double,fileno text(50),
  date datetime);
create table filed(payee long,sid long,price double,qty double,total double,service long,supp long,date datetime,
  id long);
create table forecost(m1 double,m2 double,m3 double,m4 double,m5 double,m6 double,m7 double,m8 double,m9 double,
  m10 double,m11 double,m12 double,serial long,branch long,payee long);
create table gvac(descx text(100),serial long,date datetime,month long,day long);
create table invpayi(pay long,payid long);
create table invpayo(pay long,payid long);
create table itemc(ref long,id long,date datetime,qtyf double,item long,store long,fromx long,tox long,qtyt double,
  itemx long);
create table iteme(store long,item long,qty double,type long,prop long,unit long,ref long,date datetime,fromx long,
  tox long);
create table labtests(amount double);
create table mnotesdx(item long,store long,date datetime,ref long);
create table mnotesdy(item long,store long,date datetime,ref long);
create table monyr(ref long,id long,amount double,code long,date datetime,chkno text(100),lc long,total double,
  comment text(250),payee long,ptype long,payeex long,typed long,prev long,workd text(250),proj long,phase long);
create table monyt(payee long,payeex long,amount double,rate double,curr long,ref text(50),id long,date datetime,
  comment text(250),refout long,refin long,chkno text(100),person long,pdesc text(100));
create table objlog(descx longtext,serial long,date datetime);
create table operf(serial integer primary key autoincrement,ref long,id long,phase long,person long,item long,
  qty double,done double,[row] long);
create table operfd(ref long,id long,serial long,type long,qty double,date datetime,phase long,person long,item long,
  tphase long,tperson long,price double,total double);
-- The packing screens read the order lines as ordersd (typed 3: the sales orders, typed 1: the purchase orders) and
-- add what they pack to its done; the order screens keep them in sorderd and porderd.
create view ordersd as select price,3 as typed,ref as reference,item,qty,done,cqty,payee from sorderd
  union all select price,1,ref,item,qty,done,cqty,payee from porderd;
create trigger ordersd_done instead of update on ordersd begin
  update sorderd set done=new.done where old.typed=3 and ref=old.reference and item=old.item;
  update porderd set done=new.done where old.typed=1 and ref=old.reference and item=old.item;
end;
create table overtime(hn double,hv double,serial long,month long,hf long,ht long,day long,std text(4));
create table papin(serial long,payee long,amount double,rate double,date datetime,
  ret long,code text(50),payeex long,chkno text(100),ref long,id long,lc long,total double,curr long,bank long,
  place long,payed double,paid long,bdesc text(100),comment text(250),edate datetime,day long,month long,std text(4),
  box double,type long);
create table papout(serial long,payee long,amount double,rate double,date datetime,
  ret long,code text(50),payeex long,ref long,id long,chkno text(100),lc long,total double,curr long,bank long,
  place long,payed double,paid long,bdesc text(100),comment text(250),edate datetime,day long,month long,std text(4),
  box double,type long);
create table pcredit(payee long,amount double,ref long,id long,comment text(250),staxv double,ataxv double,
  dtaxv double,date datetime,chkno text(100),total double,discv double,stamp double,insure double,proj long,day long,
  month long,std text(4));
create table pcreditd(ref long,id long,serial long,descx text(100),comment text(250),tqty double,percent double,
  qty double,totqty double,price double,stotal double,discp double,discv double,total double,date datetime,
  proj long,payee long);
create table pdebit(comment text(250),id long,ref long,payee long,amount double,staxv double,ataxv double,
  dtaxv double,date datetime,chkno text(100),descx text(100),total double,proj long,day long,month long,std text(4),
  discv double,stamp double,insure double);
create table pdebitd(total double,serial long,qty double,ref long,id long,date datetime,proj long,payee long,
  descx text(100),comment text(250),tqty double,percent double,totqty double,price double,stotal double,discp double,
  discv double);
create table penalty(amount double,type long,person long,cmonth long,ref long,date datetime,value double);
create table pinv(ref long,id long,payee long,pay long,amount double,date datetime,payid long,discv double,
  total double,store long,paid long,type long,staxv double,item long,comment text(250),pdesc text(100),ataxv double,
  dtaxv double,chkno text(100),qty double,price double,credit double,code text(50),discp double,staxp double,
  ataxp double,dtaxp double,deposit double,day long,month long,std text(4),tax double,other long,taxx double,
  person long,edate datetime,sprice double,used text(250),nox long,cust long);
create table pinvd(price double,item long,prop long,date datetime,qty double,bonus long,store long,unit long,ref long,
  id long,discv double,serial long,cost double,total double,payee long,descx text(100),discp double,tax double,
  day long,month long,std text(4),basic double,loan long);
create table pnote(ref long,id long,date datetime,payee long,amount double,store long,sales long,type long,
  comment text(250),total double,proj long,phase long,discv double,code text(50),month long,day long,std text(4));
create table pnoted(ref long,id long,payee long,qty double,item long,price double,store long,prop long,unit long,
  date datetime,total double,sales long,tox long,fromx long,descx text(100),type long,bonus long,month long,day long,
  std text(4));
create table poffer(ref long,id long,date datetime,odate datetime,ddate datetime,payee long,branch long,
  comment text(250),amount double,sales long,staxp double,staxv double,day long,month long,std text(4),cat long,
  status long);
create table pofferd(ref long,id long,payee long,qty double,done double,cqty double,item long,price double,
  descx text(100),date datetime,ddate datetime,day long,month long,std text(4),prop long,unit long);
create table porder(ref long,id long,date datetime,odate datetime,ddate datetime,payee long,branch long,
  comment text(250),amount double,sales long,staxp double,staxv double,day long,month long,std text(4));
create table porderd(ref long,id long,payee long,qty double,done double,cqty double,item long,price double,
  descx text(100),date datetime,ddate datetime,day long,month long,std text(4),prop long,unit long,flag long);
create table ppayin(payee long,amount double,rate double,date datetime,curr long,chkno text(100),id long,ref long,
  lc long,total double,payeex long,comment text(250),ptype long,code text(50),typed long,expense double,std text(4),
  month long,day long);
create table ppayout(payee long,amount double,rate double,date datetime,curr long,chkno text(100),id long,ref long,
  lc long,total double,payeex long,comment text(250),ptype long,code text(50),typed long,expense double,std text(4),
  month long,day long);
create table prod(ref long,id long,date datetime,cust long,ordref long,odate datetime,store long,[row] double,
  expense double,amount double,status long,month long,day long,std text(4));
create table proddx(item long,qty double,store long,ref long,id long,date datetime,price double,prop long,unit long,
  descx text(100),formula long,total double,[row] double,run double,prod long,odate datetime,month long,day long,
  std text(4),cust long);
create table proddy(item long,qty double,store long,ref long,id long,prop long,unit long,date datetime,
  descx text(100),total double,price double,brk long,prod long,odate datetime,month long,day long,std text(4),
  cust long);
create table rent(person long,ref long,date datetime,amount double);
create table rentd(amount double,person long,month long,flag long,ref long);
create table rma(item long,store long,date datetime);
create table rpinv(ref long,id long,payee long,pay long,amount double,date datetime,payid long,comment text(250),
  pdesc text(100),type long,total double,discv double,staxv double,ataxv double,dtaxv double,chkno text(100),
  item long,qty double,price double,code text(50),store long,discp double,staxp double,ataxp double,dtaxp double,
  credit double,deposit double,day long,month long,std text(4),paid long,tax double,other long,taxx double,
  person long,used text(250),edate datetime);
create table rpinvd(qty double,price double,item long,date datetime,bonus long,store long,prop long,unit long,
  ref long,id long,discv double,cost double,total double,payee long,descx text(100),discp double,tax double,day long,
  month long,std text(4),basic double,loan long);
create table rpnote(ref long,id long,date datetime,payee long,amount double,store long,sales long,type long,
  comment text(250),total double,proj long,phase long,discv double,code text(50),month long,day long,std text(4));
create table rpnoted(item long,qty double,store long,payee long,ref long,id long,prop long,unit long,date datetime,
  price double,total double,tox long,fromx long,descx text(100),type long,bonus long,month long,day long,std text(4));
create table rsinv(ref long,id long,payee long,pay long,amount double,date datetime,payid long,comment text(250),
  pdesc text(100),type long,total double,discv double,staxv double,ataxv double,dtaxv double,chkno text(100),
  item long,qty double,price double,code text(50),store long,discp double,staxp double,ataxp double,dtaxp double,
  credit double,deposit double,day long,month long,std text(4),paid long,tax double,other long,taxx double,
  person long);
create table rsinvd(item long,date datetime,ref long,id long,cost double,qty double,bonus long,store long,prop long,
  unit long,price double,discv double,payee long,descx text(100),discp double,total double,tax double,day long,
  month long,std text(4),basic double,serial long,loan long);
create table rsnote(ref long,id long,date datetime,payee long,amount double,store long,sales long,type long,
  phase long,proj long,comment text(250),total double,discv double,code text(50),month long,day long,std text(4));
create table rsnoted(item long,qty double,store long,payee long,ref long,id long,prop long,unit long,date datetime,
  tox long,fromx long,descx text(100),price double,total double,type long,bonus long,month long,day long,std text(4));
create table serexec(payee long,service long,comment text(250),total double,discv double,staxv double,amount double,
  curr long,rate double,date datetime,ref long,id long,supp long);
create table serexecd(ref long,fileno text(50),service long,sid long,payee long,price double,qty double,total double,
  id long);
create table sery(serial text(50),ref long,date datetime,type long,item long,flag long,id long,price double,
  rate double,supp long);
create table sinv(ref long,id long,payee long,pay long,amount double,type long,date datetime,payid long,
  comment text(250),pdesc text(100),total double,discv double,staxv double,ataxv double,dtaxv double,chkno text(100),
  item long,qty double,price double,credit double,code text(50),store long,discp double,staxp double,ataxp double,
  dtaxp double,deposit double,day long,month long,std text(4),paid long,tax double,other long,taxx double,
  person long);
create table sinvd(item long,date datetime,ref long,id long,cost double,qty double,bonus long,store long,prop long,
  unit long,price double,discv double,payee long,descx text(100),total double,discp double,tax double,day long,
  month long,std text(4),basic double,serial long,loan long);
create table snote(ref long,id long,date datetime,payee long,amount double,store long,sales long,type long,phase long,
  proj long,comment text(250),total double,discv double,code text(50),month long,day long,std text(4));
create table snoted(ref long,id long,payee long,qty double,item long,price double,store long,prop long,unit long,
  date datetime,tox long,fromx long,descx text(100),total double,type long,bonus long,month long,day long,std text(4));
create table soffer(payee long,amount double,pay long,payid long,ref long,id long,date datetime,odate datetime,
  ddate datetime,branch long,comment text(250),sales long,staxp double,staxv double,day long,month long,std text(4),
  cat long);
create table sofferd(ref long,id long,payee long,qty double,done double,cqty double,item long,price double,
  descx text(100),date datetime,ddate datetime,day long,month long,std text(4),prop long,unit long);
create table sorder(payee long,amount double,ref long,id long,date datetime,odate datetime,ddate datetime,branch long,
  comment text(250),sales long,staxp double,staxv double,day long,month long,std text(4));
create table sorderd(ref long,id long,payee long,qty double,done double,cqty double,item long,price double,
  descx text(100),date datetime,ddate datetime,day long,month long,std text(4),prop long,unit long,flag long);
create table timed(s1 double,serial long,date datetime,e1 double,edate datetime,day long,month long);
create table tinv(payee long,amount double,ref long,date datetime,comment text(250),Service long,supp long,id long,
  total double,curr long,rate double);
create table tinvd(id long,ref long,price double,qty double,total double);
create table trans(item long,qty double,fromx long,tox long,prop long,unit long,ref long,id long,date datetime,
  store long,bonus long,lc long,status long,comment text(250),descx text(100),price double,total double,payee long,
  month long,day long,std text(4));
create table vac(ref long,person long,sdate datetime,edate datetime,days double,serial long,month long);
create table auths(serial integer primary key autoincrement,endate datetime,authid long,atype long,reason text(255),
  sdate datetime,edate datetime,descx longtext,workers longtext,flag long,unit text(255),emp long,pic image,
  rdate datetime);
create table bids(serial integer primary key autoincrement,edate datetime,sales long,sdescx text(100),descx text(100),
  ref text(20),monthly double,deposit double,raise double,flag long,rentser long,boked long);
create table cont(ref long,edate datetime,pack long,descx text(250),flag long,reference long,description text(250));
create table packs(ref long,edate datetime,pack long,ordref long,weight double,sized double,flag long,payee long,
  refx long,amount double,curr long,rate double,id long,typed long,cont long,reference long);
create table packsd(ref long,id long,typed long,itemref long,item long,descx text(150),qty double,expiry datetime,
  store long,total double,curr long,rate double,price double,payee long,edate datetime,ordref long,cont long,
  reference long);
create table pickups(ref long,edate datetime,payee long,area long,address text(250),car long,driver long,
  descx text(250),amount double,flag long);
