/*
 * Turns short lookup keys into display labels in the language chosen by App.Lang. One static
 * method does the work with two hand-written string switches, one for Arabic when App.Lang is 0
 * and one for English when it is 1. The caller passes a key, and the outer switch on App.Lang
 * picks a table. The inner switch swaps the key for its label, and that value is returned. If the
 * selected table has no case for the key, or App.Lang is neither 0 nor 1, the key comes back
 * unchanged. The method keeps no state of its own and reads only App.Lang.
 */
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System;
using QuaneNix;
using Microsoft.Office.Interop.Excel;


namespace QuaneNix
{
    public partial class Dictionary
    {
        /// <summary>
        /// Returns the label for key name in the current language, or name itself when nothing
        /// matches. Matching is exact, ordinal and case-sensitive, so "ibal" and "IBAL" are
        /// different keys. Examples: with Lang 1, "ibal" gives "Stock On Hand". With Lang 1, an
        /// unknown key such as "xyz" gives back "xyz". With Lang 7, every key comes back as passed.
        /// A null name matches no case, because a C# string switch sends null to the missing
        /// default, so null is returned. Assigning to name changes only the local reference, never
        /// the caller's variable.
        /// </summary>
        public static string GetProgNamex(string name)
        {
            // App.Lang is read once per call, at this switch, so a language change takes effect on
            // the next call. Only the constants 0 and 1 have cases, and there is no default. Any
            // other value skips both tables and reaches the return with name untouched.
            switch (App.Lang)
            {
                // Language 0 is the Arabic table: each value assigned in this block is Arabic
                // text, while the keys are the same Latin-script keys the English table uses.
                case 0:
                    // Each key can appear only once in this switch, because the compiler rejects
                    // duplicate case labels. So a key has at most one Arabic label. Different keys
                    // may still share a label: "dnotes", "payout", "deliverynotes" and "snote" all
                    // give the same Arabic text here.
                    switch (name)
                    {
                        // Every case follows one pattern: assign the label to name, then break. C#
                        // does not let a non-empty case fall into the next one. Each break
                        // therefore leaves only the inner switch, and control goes on to the outer
                        // break below.
                        case "sword":
                            name = "كلمة البحث";
                            break;
                        // "finish" and "done" give the same label, and they do so in both tables,
                        // where the English value is "Done" for each.
                        case "finish":
                            name = "تم";
                            break;
                        //system 
                        case "system":
                            name = "النظام";
                            break;
                        case "pass":
                            name = "كلمات السر";
                            break;
                        // The system keys "users", "rights" and "usersreport" are lower-case and
                        // one word each. Callers must pass exactly these spellings, with no spaces
                        // or capitals, to get a label back.
                        case "users":
                            name = "بيانات المستخدمين";
                            break;
                        case "rights":
                            name = "صلاحيات المستخدمين";
                            break;
                        // "usersreport" and "userreport" are two distinct keys, and here they
                        // yield identical text. In English both become "Users Report", so callers
                        // can use either key with the same result.
                        case "usersreport":
                            name = "تقرير مستخدمين";
                            break;
                        //inventory 
                        case "inventory":
                            name = "المخزون";
                            break;
                        // Inventory keys such as "stores", "items" and "ibal" are matched by
                        // value. The grouping under the existing section comments has no effect on
                        // lookup, and cases could be reordered without changing any result.
                        case "stores":
                            name = "المخازن";
                            break;
                        case "items":
                            name = "الأصناف";
                            break;
                        // "dnotes" shares its Arabic label with "payout", "deliverynotes" and
                        // "snote". A caller that needs to tell these apart on screen cannot rely
                        // on the Arabic text alone.
                        case "dnotes":
                            name = "أذون صرف";
                            break;
                        // "rnotes", "recievenotes" and "pnote" all map to the same Arabic label.
                        // In English "rnotes" and "recievenotes" also share a value, "Recieve
                        // Notes", and "pnote" gives the same string.
                        case "rnotes":
                            name = "أذون إضافة";
                            break;
                        case "istate":
                            name = "كارت صنف";
                            break;
                        // "iconvert" and "unitconvert" produce the same Arabic label, so both keys
                        // read the same to an Arabic user.
                        case "iconvert":
                            name = "تحويل وحدات";
                            break;
                        case "ibal":
                            name = "أرصدة أصناف";
                            break;
                        case "transfere":
                            name = "تحويلات مخزنية";
                            break;
                        //purchases
                        case "purchasing":
                            name = "المشتريات والموردين";
                            break;
                        // "supp" and "supplers" give the same Arabic label, just as "cust" and
                        // "clients" do. In English they differ: "Suppliers Data" against
                        // "Suppliers", and "Clients Data" against "Clients".
                        case "supp":
                            name = "الموردين";
                            break;
                        case "porders":
                            name = "أوامر شراء";
                            break;
                        case "purchases":
                            name = "فواتير شراء";
                            break;
                        case "preports":
                            name = "تقرير مشتريات";
                            break;
                        case "sstate":
                            name = "كشف حساب مورد";
                            break;
                        case "estate":
                            name = "جساب بنود صرف";
                            break;
                        // "state", "lstate" and "Statement" all resolve to one Arabic label. The
                        // capitalised "Statement" is a separate key, because matching is
                        // case-sensitive.
                        case "state":
                            name = "كشف حساب";
                            break;
                        case "puran":
                            name = "تحليل مشتريات";
                            break;
                        case "poffers":
                            name = "عروض شراء";
                            break;
                        case "pproj":
                            name = "مشروعات شراء";
                            break;
                        //sales
                        case "saless":
                            name = "المبيعات والعملاء";
                            break;
                        // "cust" and "clients" share the same Arabic label.
                        case "cust":
                            name = "العملاء";
                            break;
                        case "sorders":
                            name = "أوامر بيع";
                            break;
                        case "sales":
                            name = "فواتير بيع";
                            break;
                        case "sreports":
                            name = "تقرير مبيعات";
                            break;
                        case "cstate":
                            name = "كشف حساب عميل";
                            break;
                        case "salesan":
                            name = "تحليل مبيعات";
                            break;
                        case "soffers":
                            name = "عروض بيع";
                            break;
                        case "sproj":
                            name = "مشروعات بيع";
                            break;
                        //treasury
                        case "treasury":
                            name = "الخزينة والبنوك";
                            break;
                        case "banks":
                            name = "البنوك";
                            break;
                        case "expense":
                            name = "بنود الصرف";
                            break;
                        case "income":
                            name = "بنود الدخل";
                            break;
                        case "payin":
                            name = "أذون قبض";
                            break;
                        // "payout" gives the same Arabic label as "dnotes", even though the two
                        // come from different sections.
                        case "payout":
                            name = "أذون صرف";
                            break;
                        case "bstate":
                            name = "كشف حساب بنك";
                            break;
                        case "treport":
                            name = "تقرير خزينة";
                            break;
                        case "ttrans":
                            name = "تحويل مالي";
                            break;
                        //rpGroups
                        case "more":
                            name = "مزيد";
                            break;
                        case "less":
                            name = "أقل";
                            break;
                        case "dates":
                            name = "التواريخ";
                            break;
                        case "salesmen":
                            name = "مندوبي البيع";
                            break;
                        case "areas":
                            name = "المناطق";
                            break;
                        case "groups":
                            name = "المجموعات";
                            break;
                        case "units":
                            name = "الوحدات";
                            break;
                        //accounting
                        case "gledger":
                            name = "الحسابات العامة";
                            break;
                        case "payroll":
                            name = "المرتبات";
                            break;
                        case "fixedassets":
                            name = "الأصول الثابتة";
                            break;
                        case "startbalance":
                            name = "أرصدة أفتتاح";
                            break;
                        case "dailyrecords":
                            name = "قيود اليومية";
                            break;
                        // "assetreport" and "assetrep" produce the same Arabic label, so either
                        // key works for Arabic output.
                        case "assetreport":
                            name = "تقرير الأصول";
                            break;
                        // "lstate" shares its label with "state" and "Statement" in this table. In
                        // English it becomes "Statements", plural, while "state" becomes
                        // "Statement".
                        case "lstate":
                            name = "كشف حساب";
                            break;
                        //payroll
                        case "organization":
                            name = "هيكل المؤسسة";
                            break;
                        case "jobs":
                            name = "الوظائف";
                            break;
                        // The payroll keys here, such as "loans", "attend" and "vacs", are matched
                        // exactly. Similar keys elsewhere in the table, like "vacations",
                        // "vactions" and "penalities", are separate cases with their own values.
                        case "loans":
                            name = "السلف";
                            break;
                        case "attend":
                            name = "الحضور والأنصراف";
                            break;
                        case "penality":
                            name = "الجزاءات";
                            break;
                        case "vacs":
                            name = "الأجازات";
                            break;
                        case "salaries":
                            name = "كشف المرتبات";
                            break;
                        //InitProgram
                        case "updateprices":
                            name = "تحديث أسعار";
                            break;
                        case "loadlast":
                            name = "تحميل أرصدة العام السابق";
                            break;
                        case "yeartransfere":
                            name = "الترحيل السنوي";
                            break;
                        case "move":
                            name = "نقل";
                            break;
                        case "settlement":
                            name = "تسوية";
                            break;
                        // "interest" exists in both tables, so it is translated whatever App.Lang
                        // is. The next keys, "chkno", "due", "bank" and "place", also appear in
                        // both.
                        case "interest":
                            name = "الفائدة";
                            break;
                        case "chkno":
                            name = "رقم الشيك";
                            break;
                        case "due":
                            name = "إستحقاق";
                            break;
                        case "bank":
                            name = "إصدار";
                            break;
                        case "place":
                            name = "إيداع";
                            break;
                        //hotels 
                        case "rooms":
                            name = "الغرف";
                            break;
                        case "roomtypes":
                            name = "أنواع الغرف";
                            break;
                        case "menttypes":
                            name = "بنود الصيانة";
                            break;
                        case "roomservices":
                            name = "خدمات الغرف";
                            break;
                        case "roomstatus":
                            name = "أحوال الغرف";
                            break;
                        case "reservations":
                            name = "الحجز";
                            break;
                        case "arrivals":
                            name = "الوصول";
                            break;
                        case "roomcharge":
                            name = "مصروفات الغرف";
                            break;
                        case "roompays":
                            name = "مدفوعات الغرف";
                            break;
                        case "guests":
                            name = "الضيوف";
                            break;
                        case "mealplan":
                            name = "مخطط الوجبات";
                            break;
                        case "mealsub":
                            name = "أشتراك الوجبات";
                            break;
                        case "ardep":
                            name = "المغادرة والوصول";
                            break;
                        // "ocupancy" and "nightaudet" are matched exactly as spelled, and the
                        // English table uses the same spellings. A caller passing "occupancy" or
                        // "nightaudit" gets the key back unchanged.
                        case "ocupancy":
                            name = "الإشغالية";
                            break;
                        case "nightaudet":
                            name = "يومية الغرف";
                            break;
                        case "roomrent":
                            name = "إيجار غرف";
                            break;
                        case "rentrep":
                            name = "تقرير إيجارات";
                            break;
                        case "departure":
                            name = "المغادرة";
                            break;
                        case "night":
                            name = "ليلة";
                            break;
                        case "dayuse":
                            name = "إستخدام نهار";
                            break;
                        case "trip":
                            name = "رحلة";
                            break;
                        case "listentry":
                            name = "إدخال بجدول";
                            break;
                        case "changegroup":
                            name = "تغيير مجموعة";
                            break;
                        case "changeclass":
                            name = "تغيير فئة";
                            break;
                        case "groupmgr":
                            name = "إدارة المجموعات";
                            break;
                        case "finger":
                            name = "رقم بصمة";
                            break;
                        case "limit":
                            name = "حد الطلب";
                            break;
                        case "rorder":
                            name = "إعادة الطلب";
                            break;
                        case "cprise":
                            name = "مستهلك";
                            break;
                        case "marketsegments":
                            name = "شرائح السوق";
                            break;
                        case "months":
                            name = "شهور";
                            break;
                        case "entry":
                            name = "تسجيل";
                            break;
                        case "leave":
                            name = "غادر";
                            break;
                        case "paxs":
                            name = "أفراد";
                            break;
                        case "review":
                            name = "مراجعة";
                            break;
                        //finger proggram
                        case "lisense":
                            name = "نسخة مرخصة";
                            break;
                        case "flisense":
                            name = "ترخيص كامل";
                            break;
                        //prog settings
                        case "Training Center":
                            name = "مراكز تدريب";
                            break;
                        case "Tender Management":
                            name = "إدارة المناقصات";
                            break;
                        case "Maintenance":
                            name = "مراكز الصيانة";
                            break;
                        // "Farm" here and "farm" in the farm section are distinct keys because
                        // matching is case-sensitive, and they yield different Arabic labels.
                        // "Farm" gives the same text as "farms", not as "farm".
                        case "Farm":
                            name = "المزارع";
                            break;
                        case "Clinic":
                            name = "العيادات";
                            break;
                        case "Export":
                            name = "التصدير";
                            break;
                        // "Hotels", "Manufacture" and "Trading" give the same Arabic text as their
                        // lower-case forms "hotels", "manufacture" and "trading".
                        case "Hotels":
                            name = "الفنادق";
                            break;
                        // "Academy" and "academy" are two keys with different Arabic labels.
                        // Passing the wrong capitalisation silently selects the other label
                        // instead of failing.
                        case "Academy":
                            name = "المدارس والجامعات";
                            break;
                        case "Hospital":
                            name = "المستشفيات";
                            break;
                        case "Resturant":
                            name = "المطاعم والكافيتيريات";
                            break;
                        case "Tourism":
                            name = "شركات الشياحة";
                            break;
                        case "Contracting":
                            name = "المشروعات والمقاولات";
                            break;
                        case "Manufacture":
                            name = "المصانع";
                            break;
                        case "Trading":
                            name = "التجاري";
                            break;
                        // The language names, such as "Russian", "Arabic" and "English", are
                        // translated only when App.Lang is 0. Under Lang 1 each falls through
                        // unmatched and is shown as passed.
                        case "Russian":
                            name = "الروسية";
                            break;
                        case "Arabic":
                            name = "العربية";
                            break;
                        case "Chinese":
                            name = "الصينية";
                            break;
                        case "Indian":
                            name = "الهندية";
                            break;
                        case "English":
                            name = "الإنجليزية";
                            break;
                        // "appsetting" is one of the few keys in this settings group that both
                        // tables contain, so it is translated in English too, as "Application
                        // Settings".
                        case "appsetting":
                            name = "إعدادات التطبيق";
                            break;
                        // "Choose Language" and "Choose Type" include a space and capitals. A
                        // caller must pass them verbatim, because "choose language" matches
                        // nothing.
                        case "Choose Language":
                            name = "أختار اللغة";
                            break;
                        case "Choose Type":
                            name = "إحتار التطبيق";
                            break;
                        //emp master
                        case "insured":
                            name = "تأمين متحرك";
                            break;
                        case "marital":
                            name = "الحالة الإجتماعية";
                            break;
                        case "uprapt":
                            name = "آجازات عارضة";
                            break;
                        case "taxfree":
                            name = "معفي ضرائب";
                            break;
                        case "vacations":
                            name = "أحازات";
                            break;
                        // "sdate" and "hdate" share an Arabic label. The English table separates
                        // them into "Start" and "Hire Date".
                        case "sdate":
                            name = "تعيين";
                            break;
                        case "insuref":
                            name = "تأمين ثابت";
                            break;
                        case "hdate":
                            name = "تعيين";
                            break;
                        case "job":
                            name = "الوظيفة";
                            break;
                        case "salary":
                            name = "الراتب";
                            break;
                        // "Guest" with a capital G is its own key. "guests" in the hotel section
                        // is unrelated, and the English table maps "Guest" to the same text it
                        // receives.
                        case "Guest":
                            name = "ضيوف";
                            break;
                        case "dep":
                            name = "الإدارة";
                            break;
                        // "single", "married" and "havekids" give three distinct labels and are
                        // matched independently.
                        case "single":
                            name = "أعزب";
                            break;
                        case "married":
                            name = "متزوج";
                            break;
                        case "havekids":
                            name = "متزوج ويعول";
                            break;
                        //item master 
                        case "isource":
                            name = "منتج أصناف";
                            break;
                        case "iconsume":
                            name = "مستهلك أصناف";
                            break;
                        case "salessec":
                            name = "أقسام البيع";
                            break;
                        //sales program
                        case "prodnotes":
                            name = "أذون إنتاج";
                            break;
                        case "itemnotes":
                            name = "أذون أصناف";
                            break;
                        case "invoices":
                            name = "فواتير";
                            break;
                        // "dailyrec" and "dailyrecord" give the same Arabic label. "dailyrecords"
                        // and "dailyrep" give different ones.
                        case "dailyrec":
                            name = "قيود يومية";
                            break;
                        case "projects":
                            name = "مشروعات";
                            break;
                        case "minv":
                            name = "فواتير صيانة";
                            break;
                        case "cafee":
                            name = "كافيتيريا";
                            break;
                        case "portfolio":
                            name = "حافظة أوراق";
                            break;
                        case "exproc":
                            name = "تشغيل لدي الغير";
                            break;
                        case "fabrics":
                            name = "تصنيع";
                            break;
                        case "contracts":
                            name = "عقود";
                            break;
                        case "lc":
                            name = "خطابات ضمان";
                            break;
                        case "carmove":
                            name = "حركة سيارة";
                            break;
                        case "overtime":
                            name = "وقت إضافي";
                            break;
                        case "rent":
                            name = "إيجارات";
                            break;
                        case "dwork":
                            name = "عمال يومية";
                            break;
                        case "expur":
                            name = "مشتريات خارجية";
                            break;
                        case "rexpur":
                            name = "مرتجعات خارجية";
                            break;
                        // "expire" and "expired" share an Arabic label. "itemexpire" and
                        // "expirerep" have their own. In English "expire" becomes "Expire" and
                        // "expired" becomes "Expired".
                        case "expire":
                            name = "منتهي الصلاحية";
                            break;
                        case "forecost":
                            name = "توقعات";
                            break;
                        case "forecostrep":
                            name = "تقرير توقعات";
                            break;
                        case "toursfiles":
                            name = "ملفات سياحية";
                            break;
                        case "toursservices":
                            name = "خدمات سياحية";
                            break;
                        // "toursmove" and "tourtrans" share an Arabic label. In English they
                        // differ: "Tours Trip" against "Tours Transactions".
                        case "toursmove":
                            name = "حركة سياحة";
                            break;
                        case "debcrd":
                            name = "مستخلصات";
                            break;
                        case "toursinv":
                            name = "فواتير سياحة";
                            break;
                        case "enproc":
                            name = "تشغيل للغير";
                            break;
                        // "expenses" and "expense" are separate keys with distinct labels, and so
                        // are "incomes" and "income". A stray or missing s picks a different case,
                        // or none at all.
                        case "expenses":
                            name = "بنود مصروفات";
                            break;
                        case "supplers":
                            name = "الموردين";
                            break;
                        case "clients":
                            name = "العملاء";
                            break;
                        case "incomes":
                            name = "بنود إيرادات";
                            break;
                        case "companies":
                            name = "الشركات";
                            break;
                        case "agents":
                            name = "الوكلاء";
                            break;
                        // "structure" and "deps" produce the same Arabic label. In English they
                        // become "Organizational Structure" and "Structure".
                        case "structure":
                            name = "الهيكل الإداري";
                            break;
                        case "prodlines":
                            name = "خطوط الإنتاج";
                            break;
                        case "machines":
                            name = "الماكينات";
                            break;
                        case "mnotes":
                            name = "أذون صيانة";
                            break;
                        //utility
                        case "calender":
                            name = "نتيجة";
                            break;
                        case "password":
                            name = "كلمة السر";
                            break;
                        case "update":
                            name = "تحديث";
                            break;
                        case "backup":
                            name = "نسخ إحتياطي";
                            break;
                        case "dataplace":
                            name = "مكان البيانات";
                            break;
                        case "changelang":
                            name = "تغيير اللغة";
                            break;
                        case "year":
                            name = "السنة";
                            break;
                        //login
                        case "old":
                            name = "قديم";
                            break;
                        case "login":
                            name = "عرف نفسك للنظام";
                            break;
                        case "start":
                            name = "أبدأ";
                            break;
                        //SearchForProd 
                        case "product":
                            name = "منتج";
                            break;
                        case "rawmat":
                            name = "خام";
                            break;
                        case "sparepart":
                            name = "قطع غيار";
                            break;
                        case "obselete":
                            name = "تالف";
                            break;
                        case "accessory":
                            name = "إكسسوار";
                            break;
                        // "byname" and "bycode" have no space between the words, and that exact
                        // form is required to match.
                        case "byname":
                            name = "بالإسم";
                            break;
                        case "bycode":
                            name = "بالكود";
                            break;
                        case "configure":
                            name = "توصيف";
                            break;
                        //RepSetting 
                        case "itemstart":
                            name = "أفتتاح أصناف";
                            break;
                        case "recievenotes":
                            name = "أذون إضافة";
                            break;
                        case "deliverynotes":
                            name = "أذون صرف";
                            break;
                        case "itemexpire":
                            name = "منتهي صلاحية";
                            break;
                        case "sersearch":
                            name = "بحث مسلسلات";
                            break;
                        case "limitrep":
                            name = "تقرير حد الطلب";
                            break;
                        case "itemage":
                            name = "أعمار بضاعة";
                            break;
                        // "trans" and "transrep" are distinct keys. Each has its own label in both
                        // tables, and "transpath" is a third, unrelated case.
                        case "trans":
                            name = "تقرير حركة";
                            break;
                        //report main 
                        case "payable":
                            name = "المشتريات وحسابات الموردين";
                            break;
                        case "sstart":
                            name = "أفتتاح موردين";
                            break;
                        // "suppsales" and "pur.sales" yield the same Arabic label. The second key
                        // contains a dot, which must be part of the string passed.
                        case "suppsales":
                            name = "مبيعات موردين";
                            break;
                        case "ordrep":
                            name = "تقرير أوامر";
                            break;
                        case "ofrrep":
                            name = "تقرير عروض";
                            break;
                        case "expurrep":
                            name = "تقرير مشتريات خارجية";
                            break;
                        // "rma" stays an initialism in English, "RMA", with upper case added. Here
                        // it gets a full Arabic phrase.
                        case "rma":
                            name = "مرتجع مشتريات خارجية";
                            break;
                        case "recievable":
                            name = "المبيعات وحسابات العملاء";
                            break;
                        case "cstart":
                            name = "أفتتاح عملاء";
                            break;
                        case "deals":
                            name = "إتفاقيات";
                            break;
                        case "posrep":
                            name = "تقرير نقط بيع";
                            break;
                        case "custage":
                            name = "أعمار الديون";
                            break;
                        //treasury report
                        case "bstart":
                            name = "أفتتاح بنوك";
                            break;
                        case "chkpay":
                            name = "سداد شيكات";
                            break;
                        case "cashinr":
                            name = "تقرير مقبوضات";
                            break;
                        case "cashoutr":
                            name = "تقرير مدفوعات";
                            break;
                        case "chkrep":
                            name = "تقرير شيكات";
                            break;
                        case "cashflow":
                            name = "التدفقات المالية";
                            break;
                        //accounting
                        case "accounting":
                            name = "الحسابات العامة";
                            break;
                        case "budget":
                            name = "الموازنة";
                            break;
                        case "astart":
                            name = "أفتتاح حسابات";
                            break;
                        case "assetrep":
                            name = "تقرير الأصول";
                            break;
                        case "busgetr":
                            name = "تقرير الموازنة";
                            break;
                        // "sheet" and "balsheet" have different Arabic labels, yet both become
                        // "Balance Sheet" in English.
                        case "sheet":
                            name = "ميزانية جاهزة";
                            break;
                        //payroll 
                        case "personel":
                            name = "الموظفين والمرتبات";
                            break;
                        case "deps":
                            name = "الهيكل الإداري";
                            break;
                        // "pended" and "deductions" differ in Arabic but both give "Deductions" in
                        // English. "deduction", singular, is a separate key again.
                        case "pended":
                            name = "خصم وجزاءات";
                            break;
                        case "emprep":
                            name = "تقرير موظفين";
                            break;
                        //production reports
                        case "production":
                            name = "الإنتــاج";
                            break;
                        case "bom":
                            name = "قوائم الخامات";
                            break;
                        case "bor":
                            name = "قوائم التشغيل";
                            break;
                        case "prodrep":
                            name = "تقرير الإنتاج";
                            break;
                        case "prodfollow":
                            name = "متابعة الإنتاج";
                            break;
                        case "procrep":
                            name = "تقرير تشغيل";
                            break;
                        //contracting
                        case "contracting":
                            name = "المشروعات والمقاولات";
                            break;
                        case "phases":
                            name = "المراحل";
                            break;
                        case "macmove":
                            name = "حركة آلة";
                            break;
                        case "jobord":
                            name = "أمر شغل";
                            break;
                        case "debscrds":
                            name = "المستخلصات";
                            break;
                        case "macrep":
                            name = "تقرير آلات";
                            break;
                        case "projrep":
                            name = "تقرير المشروعات";
                            break;
                        case "exefollow":
                            name = "متابعة تنفيذ";
                            break;
                        case "macplanner":
                            name = "مخطط الآلات";
                            break;
                        //logistics
                        case "logistics":
                            name = "التصدير";
                            break;
                        case "containers":
                            name = "الحاويات";
                            break;
                        case "packing":
                            name = "التعبئة";
                            break;
                        case "packinglist":
                            name = "قوائم التعبئة";
                            break;
                        case "packreport":
                            name = "تقرير التعبئة";
                            break;
                        case "trips":
                            name = "الرحلات";
                            break;
                        case "frightmove":
                            name = "نقل بضاعة";
                            break;
                        case "carrep":
                            name = "تقرير سيارات";
                            break;
                        //hotels  
                        case "cofee":
                            name = "الكافيتيريا";
                            break;
                        case "kitchen":
                            name = "المطبخ";
                            break;
                        case "posfollow":
                            name = "متابعة نقط بيع";
                            break;
                        //tourism 
                        case "tours":
                            name = "السياحة";
                            break;
                        case "tourtrans":
                            name = "حركة سياحة";
                            break;
                        case "toursrep":
                            name = "تقرير سياحة";
                            break;
                        //maintenance  
                        case "maintenance":
                            name = "الصيانة";
                            break;
                        case "warantee":
                            name = "الضمانات";
                            break;
                        case "callsentry":
                            name = "الدخول والبلاغات";
                            break;
                        case "maintexec":
                            name = "تنفيذ صيانة";
                            break;
                        case "followrep":
                            name = "تقرير متابعة";
                            break;
                        //hospital
                        case "hospital":
                            name = "المستشفي";
                            break;
                        case "doctor":
                            name = "الطبيب";
                            break;
                        case "patient":
                            name = "المريض";
                            break;
                        case "clinics":
                            name = "العيادات";
                            break;
                        case "tests":
                            name = "الإختبارات";
                            break;
                        case "roomment":
                            name = "صيانة الغرف";
                            break;
                        case "roomnote":
                            name = "صرف للغرف";
                            break;
                        // "patients" and "patient" are separate keys. Only "patients" gives the
                        // plural label.
                        case "patients":
                            name = "المرضي";
                            break;
                        case "testres":
                            name = "حجز أحتبار";
                            break;
                        case "visits":
                            name = "الكشف";
                            break;
                        case "surginv":
                            name = "فاتورة جراحة";
                            break;
                        // "patientrep" and "patentrep" both exist as keys and return the same
                        // Arabic label. In English they differ only by plural: "Patients Report"
                        // against "Patient Report".
                        case "patientrep":
                            name = "تقرير مرضي";
                            break;
                        //academy 
                        case "apprep":
                            name = "تقرير متقدمين";
                            break;
                        case "examresult":
                            name = "نتائج إمتحانات";
                            break;
                        case "subjectresult":
                            name = "نتائج المواد";
                            break;

                        // The activity keys "actassign", "actnotice", "actrep", and later
                        // "actdata" and "actdefine", share a prefix but are matched as whole
                        // strings. A prefix alone matches nothing.
                        case "actassign":
                            name = "أشتراك أنشطة";
                            break;
                        case "actnotice":
                            name = "ملاحظات أنشطة";
                            break;
                        case "actrep":
                            name = "تقرير أنشطة";
                            break;
                        case "feesbus":
                            name = "المصروفات والباص";
                            break;
                        case "frontdesk":
                            name = "الإستقبال";
                            break;
                        //training center
                        case "trainingcenter":
                            name = "مركز تدريب";
                            break;
                        case "diploma":
                            name = "دبلومة";
                            break;
                        case "roomres":
                            name = "حجز غرفة";
                            break;
                        case "roomplanner":
                            name = "مخطط الغرف";
                            break;
                        case "planedcourses":
                            name = "الدورات المخططة";
                            break;
                        case "subscriptions":
                            name = "الإشتراكات";
                            break;
                        case "courserep":
                            name = "تقرير دورات";
                            break;
                        //clinic
                        case "cliniclabs":
                            name = "معامل التحليل";
                            break;
                        // "doctors" (plural) and "doctor" are separate cases, each with its own
                        // Arabic label.
                        case "doctors":
                            name = "الأطباء";
                            break;
                        case "requests":
                            name = "الطلبات";
                            break;
                        case "samples":
                            name = "العينات";
                            break;
                        case "testrep":
                            name = "تقرير أختبارات";
                            break;
                        //tender  
                        case "tenders":
                            name = "المناقصات";
                            break;
                        case "competitors":
                            name = "المنافسين";
                            break;
                        case "tenderrep":
                            name = "تقرير مناقصات";
                            break;
                        case "comparison":
                            name = "المقارنات";
                            break;
                        //POS
                        case "crm":
                            name = "خدمة العملاء";
                            break;
                        case "workgroup":
                            name = "مجموعات العمل";
                            break;
                        case "products":
                            name = "المنتجات";
                            break;
                        case "followup":
                            name = "المتابعة";
                            break;
                        //farm
                        case "farm":
                            name = "المزرعة";
                            break;
                        case "farmtrans":
                            name = "حركة مزرعة";
                            break;
                        case "farmrep":
                            name = "تقرير المزرعة";
                            break;
                        // clinic 
                        case "drugs":
                            name = "الأدوية";
                            break;
                        case "clinicres":
                            name = "حجز عيادة";
                            break;
                        // "patentrep" duplicates the Arabic output of "patientrep". The two keys
                        // cannot be merged without changing the English text, which differs
                        // between them.
                        case "patentrep":
                            name = "تقرير مرضي";
                            break;
                        //dry clean 
                        case "dryclean":
                            name = "التنظيف";
                            break;
                        case "register":
                            name = "تسجيل ومتابعة";
                            break;
                        case "cleanrep":
                            name = "تقرير التنظيف";
                            break;

                        // "workord" and "jobord" give identical Arabic text but different English,
                        // "Work Order" against "Job Order".
                        case "workord":
                            name = "أمر شغل";
                            break;
                        case "workrep":
                            name = "تقرير الشغل";
                            break;
                        //main window 
                        case "serials":
                            name = "المسلسلات";
                            break;
                        case "trading":
                            name = "التجاري";
                            break;
                        case "manufacture":
                            name = "المصانع";
                            break;
                        case "academy":
                            name = "التعليم";
                            break;
                        case "hotels":
                            name = "الفنادق";
                            break;
                        case "export":
                            name = "التصدير";
                            break;
                        case "farms":
                            name = "المزارع";
                            break;
                        // "appcfg" and "appsetting" are two separate keys, each with its own label
                        // in both tables.
                        case "appcfg":
                            name = "توصيف البرنامج";
                            break;
                        case "backoffice":
                            name = "المكتب الخلفي";
                            break;
                        case "frontoffice":
                            name = "المكتب الأمامي";
                            break;
                        //main settings 
                        case "delivery":
                            name = "صرف";
                            break;
                        case "specialites":
                            name = "التخصصات";
                            break;
                        case "prep":
                            name = "التحضير";
                            break;
                        case "actdata":
                            name = "بيانات الأنشطة";
                            break;
                        case "packsdata":
                            name = "بيانات العبوات";
                            break;
                        case "farmdata":
                            name = "بينات المزرعة";
                            break;
                        case "mcontract":
                            name = "عقد صيانة";
                            break;
                        case "courses":
                            name = "الدورات";
                            break;
                        case "cardata":
                            name = "بيانات السيارات";
                            break;
                        // "lab" and "labs" are both present. The English table lists them in the
                        // opposite order, which does not affect matching.
                        case "lab":
                            name = "المعمل";
                            break;
                        case "labs":
                            name = "المعامل";
                            break;
                        case "payslip":
                            name = "إيصال الراتب";
                            break;
                        case "previous":
                            name = "السابق";
                            break;
                        case "invoiceprint":
                            name = "طباعة فاتورة";
                            break;
                        case "incomestate":
                            name = "قائمة دخل";
                            break;
                        case "usdval":
                            name = "السعر بالدولار";
                            break;
                        case "itemoffers":
                            name = "عروض أصناف";
                            break;
                        case "balage":
                            name = "أعمار أرصدة";
                            break;
                        // "salesrep" has a different Arabic label from "sreports", but in English
                        // both are "Sales Report".
                        case "salesrep":
                            name = "تقرير مندوبي بيع";
                            break;
                        case "unitconvert":
                            name = "تحويل وحدات";
                            break;
                        case "noterep":
                            name = "تقرير أذون";
                            break;
                        case "expirerep":
                            name = "تقرير الصلاحية";
                            break;
                        case "totalsrep":
                            name = "تقرير إجماليات";
                            break;
                        case "transrep":
                            name = "تقرير حركات";
                            break;
                        case "daily":
                            name = "يومية";
                            break;
                        // "yearlytrans" and "yeartransfere" are separate keys with their own
                        // labels in each language.
                        case "yearlytrans":
                            name = "الترجيل السنوي";
                            break;
                        //reps frame
                        case "userrights":
                            name = "صلاجيات مستحدمين";
                            break;
                        case "userreport":
                            name = "تقرير مستخدمين";
                            break;
                        case "transpath":
                            name = "مسار حركات";
                            break;
                        //selette task  
                        case "Double Click Any Option To See Its Screen":
                            name = "أنقر مزدوجا علي أي فرع لإظهار شاشته";
                            break;
                        case "property":
                            name = "خاصية";
                            break;
                        // The keys "pnote", "rpnote", "snote" and "rsnote" give short note labels,
                        // and the "...dets" keys further down give the detailed variants. "pnote"
                        // and "snote" reuse the labels of "rnotes" and "dnotes".
                        case "pnote":
                            name = "أذون إضافة";
                            break;
                        case "rpnote":
                            name = "مرتجع إضافة";
                            break;
                        // "Preview" is capitalised, so "preview" matches nothing. The English
                        // table returns "Preview" unchanged through an explicit case.
                        case "Preview":
                            name = "مقايسة";
                            break;
                        case "authority":
                            name = "الجهة";
                            break;
                        case "notetype":
                            name = "نوع الأذون";
                            break;
                        case "snote":
                            name = "أذون صرف";
                            break;
                        case "rsnote":
                            name = "مرتجع صرف";
                            break;
                        case "decrease":
                            name = "نقص";
                            break;
                        case "expired":
                            name = "منتهي الصلاحية";
                            break;
                        case "expiry":
                            name = "تاريخ صلاحية";
                            break;
                        //statement 
                        case "Statement":
                            name = "كشف حساب";
                            break;

                        // The dot in "pur.sales" is part of the key, and this key shares its
                        // Arabic label with "suppsales".
                        case "pur.sales":
                            name = "مبيعات موردين";
                            break;
                        
                        // "limitdead" and "limit" have different Arabic labels. In English both
                        // become "Order Limit".
                        case "limitdead":
                            name = "حد الطلب والرواكد";
                            break;
                        case "deadstock":
                            name = "الرواكد";
                            break;
                        
                        // Each detailed note key adds "dets" to the short key: "pnote" becomes
                        // "pnotedets". Callers choose between the short and the detailed label by
                        // passing one form or the other.
                        case "pnotedets":
                            name = "أذون إضافة تفصيلي";
                            break;
                        case "rpnotedets":
                            name = "مرتجع إضافة تفصيلي";
                            break;
                        case "snotedets":
                            name = "أذون صرف تفصيلي";
                            break;
                        case "rsnotedets":
                            name = "مرتجع صرف تفصيلي";
                            break;
                        case "reserve":
                            name = "حجز";
                            break;
                        // "edate" gives a plain date label. It is unrelated to "sdate", "hdate"
                        // and "expiry", which have their own cases.
                        case "edate":
                            name = "التاريخ";
                            break;
                        case "itamagebyday":
                            name = "أعمار أصناف باليوم";
                            break;
                        case "ageaverage":
                            name = "متوسط أعمار باليوم";
                            break;
                        // This key ends with a space, and the match is exact. Only "lfreight "
                        // with that trailing space selects this label, and "lfreight" without it
                        // comes back unchanged. The English table uses the same spaced key.
                        case "lfreight ":
                            name = "شحن محلي";
                            break;
                        case "clearance":
                            name = "تخليص";
                            break;
                        case "customs":
                            name = "جمارك";
                            break;
                        case "others":
                            name = "أخري";
                            break;
                        // "forothers" and "forus" are a pair of keys with two distinct labels. The
                        // same pair exists in both tables.
                        case "forothers":
                            name = "للعملاء";
                            break;
                        case "forus":
                            name = "للشركة";
                            break;
                        case "whours":
                            name = "ساعات عمل";
                            break;
                        case "rhour":
                            name = "سعر الساعة";
                            break;
                        case "anrep":
                            name = "تقرير تحليلات";
                            break;
                        case "rets":
                            name = "مرتجعات";
                            break;
                        // The slash in "pur/supp" belongs to the key, and in English the output
                        // "Purchase/Suppliers" also contains a slash.
                        case "pur/supp":
                            name = "مشتريات بالمورد";
                            break;
                        case "normal":
                            name = "عادي";
                            break;
                        case "monthly":
                            name = "شهري";
                            break;
                        case "byinvoice":
                            name = "بالفاتورة";
                            break;
                        // "disc2" is listed before "disc1". Case order has no effect in a switch,
                        // so each key still gets its own label.
                        case "disc2":
                            name = "خصم 2";
                            break;
                        case "disc1":
                            name = "خصم 1";
                            break;
                        case "done":
                            name = "تم";
                            break;
                        case "pending":
                            name = "باقي";
                            break;
                        case "dailyrep":
                            name = "تقرير قيود";
                            break;
                        case "loaddefault":
                            name = "تحميل الأولي";
                            break;
                        // "Create Default Chart" keeps its spaces and capitals as part of the key.
                        // The English table maps it to itself, so under Lang 1 the input and
                        // output strings are equal.
                        case "Create Default Chart":
                            name = "إنشاء دليل أفتراضي";
                            break;
                        case "object":
                            name = "العنصر";
                            break;
                        case "yeardep":
                            name = "إهلاك سنوي";
                            break;
                        case "cvalue":
                            name = "القيمة الحالية";
                            break;
                        case "totalval":
                            name = "إجمالي القيمة";
                            break;
                        case "totaldep":
                            name = "مجمع إهلاك";
                            break;
                        // "pcheques" and "rcheques" are the payable and receivable cheque keys,
                        // and "chkno", "chkpay" and "chkrep" elsewhere are separate cases.
                        case "pcheques":
                            name = "أوراق دفغ";
                            break;
                        case "tdebit":
                            name = "إجمالي مدين";
                            break;
                        case "tcredit":
                            name = "إجمالي دائن";
                            break;
                        case "rcheques":
                            name = "أوراق قبض";
                            break;
                        // "sstock" and "cstock" differ only in their first letter, and each
                        // selects its own label.
                        case "sstock":
                            name = "بضاعة أفتتاح";
                            break;
                        case "netprofit":
                            name = "صافي الربح";
                            break;
                        case "balsheet":
                            name = "الميزانية";
                            break;
                        case "salesdiscount":
                            name = "خصم مبيعات";
                            break;
                        case "salescost":
                            name = "تكلفة مبيعات";
                            break;
                        case "grossprofit":
                            name = "مجمل الربح";
                            break;
                        case "cstock":
                            name = "البضاعة الحالية";
                            break;
                        case "purdiscount":
                            name = "خصم مشتريات";
                            break;
                        // "incomesheet" and "incomestate" are distinct keys with different labels
                        // in both tables.
                        case "incomesheet":
                            name = "قائمة الدخل";
                            break;
                        case "kits":
                            name = "الحزمات";
                            break;
                        case "depact":
                            name = "أنشطة إدارات";
                            break;
                        case "ebonus":
                            name = "مكافئات";
                            break;
                        case "attrep":
                            name = "تقرير حضور";
                            break;
                        case "actdefine":
                            name = "تعريف نشاط";
                            break;
                        case "jobsneeded":
                            name = "المطلوب";
                            break;
                        case "activites":
                            name = "الأنشطة";
                            break;
                        // "orgunits" and "orgunit" return the same label in both tables, so the
                        // plural and singular forms can be used interchangeably.
                        case "orgunits":
                            name = "الوحدة الوظيفية";
                            break;
                        case "existed":
                            name = "المتوفر";
                            break;
                        case "guidlines":
                            name = "التوجيهات";
                            break;
                        case "loadfromattendance":
                            name = "تحميل من البصمة";
                            break;
                        case "saveattendance":
                            name = "حفظ الحضور";
                            break;
                        case "taken":
                            name = "مأخوذ";
                            break;
                        // "generalholidays" is one word in the key even though its label is two
                        // words. Callers must not insert a space.
                        case "generalholidays":
                            name = "أجازات عامة";
                            break;
                        case "deduct":
                            name = "مستقطع";
                            break;
                        case "current":
                            name = "الحالي";
                            break;
                        case "cashnote":
                            name = "أذن خزينة";
                            break;
                        case "deduction":
                            name = "أستقطاع";
                            break;
                        // "noofdays", "workdays", "alldays" and "days" are four separate keys.
                        // Each gives its own label in both languages.
                        case "noofdays":
                            name = "عدد الأيام";
                            break;
                        case "workdays":
                            name = "أيام العمل";
                            break;
                        case "alldays":
                            name = "حميع الأيام";
                            break;
                        case "vacation":
                            name = "أجازة";
                            break;
                        case "minutes":
                            name = "دقائق";
                            break;
                        case "late":
                            name = "تأخير";
                            break;
                        case "allowd":
                            name = "مسموح";
                            break;
                        // "eshare" and "cshare" form a pair for the employee and company share,
                        // next to "dynamic" and "fixed". All four keys exist in both tables.
                        case "eshare":
                            name = "نسبة موظف";
                            break;
                        case "dynamic":
                            name = "متحرك";
                            break;
                        case "cshare":
                            name = "نسبة شركة";
                            break;
                        case "fixed":
                            name = "ثابت";
                            break;
                        case "houremonth":
                            name = "ساعة/شهر";
                            break;
                        case "payrollday":
                            name = "يوم المرتبات";
                            break;
                        case "payrolldata":
                            name = "بيانات المرتبات";
                            break;
                        case "insurance":
                            name = "التأمين";
                            break;
                        case "increases":
                            name = "الزيادات";
                            break;
                        case "bsalary":
                            name = "مرتب أساسي";
                            break;
                        case "printall":
                            name = "طباعة الكل";
                            break;
                        // "deductions", "deduction" and "deduct" are separate keys with separate
                        // labels. Only "deductions" shares its English output with "pended".
                        case "deductions":
                            name = "إستقطاعات";
                            break;
                        case "allowances":
                            name = "بدلات";
                            break;
                        case "salaryformonth":
                            name = "مرتب عن شهر";
                            break;
                        case "penalities":
                            name = "جزاءات";
                            break;
                        // "vactions", "vacations" and "vacs" are three separate keys with three
                        // different Arabic labels. In English all three give "Vacations".
                        case "vactions":
                            name = "أجازات";
                            break;
                        case "orgunit":
                            name = "الوحدة الوظيفية";
                            break;
                        case "days":
                            name = "الأيام";
                            break;
                        case "cancelloan":
                            name = "إلغاء السلف";
                            break;
                        case "updateloan":
                            name = "تحديث السلف";
                            break;
                        case "compinsur":
                            name = "تأمين شركة";
                            break;
                        case "empinsur":
                            name = "تأمين موظف";
                            break;
                        // The barcode keys, "bcodeprint", "rows", "cols", "barfont", "textfont"
                        // and "inmilly", are matched exactly and exist in both tables.
                        case "bcodeprint":
                            name = "طباعة باركود";
                            break;
                        case "rows":
                            name = "صفوف";
                            break;
                        case "cols":
                            name = "أعمدة";
                            break;
                        case "barfont":
                            name = "خط الكود";
                            break;
                        case "textfont":
                            name = "خط النص";
                            break;
                        case "inmilly":
                            name = "ملليميتر";
                            break;
                        
                        // The seven "Transfere ..." keys are full phrases with capitals. This
                        // table translates them, while the English table maps each one to its own
                        // text.
                        case "Transfere Serial Numbers":
                            name = "ترحيل المسلسلات";
                            break;
                        case "Transfere Pending Cheques":
                            name = "ترحيل الشيكات";
                            break;
                        case "Transfere Ledger Balances":
                            name = "ترحيل أرصدة الحسابات";
                            break;
                        case "Transfere Banks Balances":
                            name = "ترحيل أرصدة البنوك";
                            break;
                        case "Transfere Suppliers Balances":
                            name = "ترحيل أرصدة الموردين";
                            break;
                        case "Transfere Customers Balances":
                            name = "ترحيل أرصدة العملاء";
                            break;
                        case "Transfere Items Balances":
                            name = "ترحيل أرصدة الأصناف";
                            break;
                        // "uses" gives the same label as "rights" in both languages.
                        case "uses":
                            name = "صلاحيات المستخدمين";
                            break;
                        case "admin":
                            name = "مدير";
                            break;
                        case "definition":
                            name = "تعريف";
                            break;
                        case "rename":
                            name = "تعديل";
                            break;
                        case "newname":
                            name = "الإسم الجديد";
                            break;
                        // "marketpos" and "cofeepos" are separate keys with separate labels.
                        // "posrep" and "posfollow" are further, unrelated cases.
                        case "marketpos":
                            name = "نقطة بيع ماركت";
                            break;
                        case "cofeepos":
                            name = "نقطة بيع كافيتيريا";
                            break;
                        case "dailyrecord":
                            name = "قيود يومية";
                            break;
                        case "oper":
                            name = "العملية";
                            break;
                        case "ttrack":
                            name = "مسار الحركات";
                            break;
                        case "ser":
                            name = "مسلسل";
                            break;
                        case "person":
                            name = "المسئول";
                            break;
                        //end of switch
                    }
                    // This break leaves the outer case 0 after the inner switch finishes, whether
                    // or not a key matched. C# forbids falling from case 0 into case 1, so without
                    // it the code does not compile.
                    break;
                //end of case language arabic;          
                case 1:
                    // Language 1 is the English table. It has no case for several Arabic-table
                    // keys, such as "less", "Statement" and the capitalised settings keys, and it
                    // adds "showinstall", which the Arabic table lacks. Any key missing here is
                    // returned as passed.
                    switch (name)
                    {
                        case "sword":
                            name = "Search Word";
                            break;
                        // "finish" and "done" both return "Done" in English, matching their shared
                        // label in the Arabic table.
                        case "finish":
                            name = "Done";
                            break;
                        //system 
                        case "system":
                            name = "System";
                            break;
                        case "pass":
                            name = "Passwords";
                            break;
                        case "users":
                            name = "Users Data";
                            break;
                        case "rights":
                            name = "User Rights";
                            break;
                        case "usersreport":
                            name = "Users Report";
                            break;
                        //inventory 
                        case "inventory":
                            name = "Inventory";
                            break;
                        case "stores":
                            name = "Stores Data";
                            break;
                        case "items":
                            name = "Items Data";
                            break;
                        // "dnotes", "deliverynotes" and "snote" all give "Delivery Notes".
                        // "payout" gives "Pay Note", so English splits apart a group that shares
                        // one Arabic label.
                        case "dnotes":
                            name = "Delivery Notes";
                            break;
                        case "rnotes":
                            name = "Recieve Notes";
                            break;
                        case "istate":
                            name = "Item Statement";
                            break;
                        case "iconvert":
                            name = "Units Conversion";
                            break;
                        case "ibal":
                            name = "Stock On Hand";
                            break;
                        case "transfere":
                            name = "Item Transfere";
                            break;
                        //sales
                        case "saless":
                            name = "Account Recievable";
                            break;
                        case "cust":
                            name = "Clients Data";
                            break;
                        case "sorders":
                            name = "Sales Orders";
                            break;
                        case "sales":
                            name = "Sales Invoices";
                            break;
                        case "sreports":
                            name = "Sales Report";
                            break;
                        case "cstate":
                            name = "Customer Statement";
                            break;
                        case "salesan":
                            name = "Sales Analysis";
                            break;
                        case "soffers":
                            name = "Sales Offers";
                            break;
                        case "sproj":
                            name = "Sales Projects";
                            break;
                        //purchases
                        case "purchasing":
                            name = "Account Payaples";
                            break;
                        case "supp":
                            name = "Suppliers Data";
                            break;
                        case "porders":
                            name = "Purchase Orders";
                            break;
                        case "purchases":
                            name = "Purchase Invoices";
                            break;
                        case "preports":
                            name = "Purchases Report";
                            break;
                        case "sstate":
                            name = "Supplier Statement";
                            break;
                        case "estate":
                            name = "Expense Statement";
                            break;
                        // "state" returns "Statement". Because the English table has no case for
                        // "Statement", passing "Statement" under Lang 1 yields the same text.
                        case "state":
                            name = "Statement";
                            break;
                        case "puran":
                            name = "Purchase Analysis";
                            break;
                        case "poffers":
                            name = "Purchase Offers";
                            break;
                        case "pproj":
                            name = "Purchase Projects";
                            break;
                        //treasury
                        case "treasury":
                            name = "Treasury & Banks";
                            break;
                        case "banks":
                            name = "Bank Accounts";
                            break;
                        case "expense":
                            name = "Expense Items";
                            break;
                        case "income":
                            name = "Income Items";
                            break;
                        case "payin":
                            name = "Recieve Note";
                            break;
                        case "payout":
                            name = "Pay Note";
                            break;
                        case "bstate":
                            name = "Bank Statement";
                            break;
                        case "treport":
                            name = "Treasury Reports";
                            break;
                        case "ttrans":
                            name = "Money Transfere";
                            break;
                        //rpGroups
                        case "more":
                            name = "More";
                            break;
                        case "dates":
                            name = "Dates";
                            break;
                        case "salesmen":
                            name = "Sales Men";
                            break;
                        case "areas":
                            name = "Areas";
                            break;
                        case "groups":
                            name = "Groups";
                            break;
                        case "units":
                            name = "Units";
                            break;
                        //accounting
                        case "gledger":
                            name = "Ledger";
                            break;
                        case "payroll":
                            name = "Payroll";
                            break;
                        case "fixedassets":
                            name = "Fixed Assets";
                            break;
                        case "startbalance":
                            name = "Start Balance";
                            break;
                        case "dailyrecords":
                            name = "Daily Records";
                            break;
                        case "assetreport":
                            name = "Assets Report";
                            break;
                        // "lstate" returns "Statements", plural, which sets it apart from "state"
                        // in English although the two share one Arabic label.
                        case "lstate":
                            name = "Statements";
                            break;
                        //payroll
                        case "organization":
                            name = "Organization";
                            break;
                        case "jobs":
                            name = "Jobs";
                            break;
                        case "loans":
                            name = "Loans";
                            break;
                        case "attend":
                            name = "Attendance";
                            break;
                        case "penality":
                            name = "Penalties";
                            break;
                        case "vacs":
                            name = "Vacations";
                            break;
                        case "salaries":
                            name = "Salaries List";
                            break;
                        //utility
                        case "updateprices":
                            name = "Update Prices";
                            break;
                        case "loadlast":
                            name = "Load Previous Year Balances";
                            break;
                        case "yeartransfere":
                            name = "Year Transfere";
                            break;
                        case "move":
                            name = "Move";
                            break;
                        case "settlement":
                            name = "Settlement";
                            break;
                        case "interest":
                            name = "Intrest";
                            break;
                        // "showinstall" exists only in the English table. With Lang 0 it matches
                        // no case and comes back as "showinstall".
                        case "showinstall":
                            name = "Show Install";
                            break;
                        case "chkno":
                            name = "Cheque No.";
                            break;
                        case "due":
                            name = "Due";
                            break;
                        // "bank" (singular) and "banks" give unrelated English labels, one for a
                        // cheque field and one for bank accounts.
                        case "bank":
                            name = "Isuue";
                            break;
                        case "place":
                            name = "Deposit";
                            break;
                        //hotels 
                        case "rooms":
                            name = "Rooms";
                            break;
                        // "menttypes" comes before "roomtypes" here and after it in the Arabic
                        // table. Matching by value makes the order irrelevant.
                        case "menttypes":
                            name = "Mentainance Types";
                            break;
                        case "roomtypes":
                            name = "Room Tyoes";
                            break;
                        case "roomservices":
                            name = "Room Services";
                            break;
                        case "roomstatus":
                            name = "Room Status";
                            break;
                        case "reservations":
                            name = "Reservations";
                            break;
                        case "arrivals":
                            name = "Arrivals";
                            break;
                        case "roomcharge":
                            name = "Room Charges";
                            break;
                        case "roompays":
                            name = "Room Pay";
                            break;
                        case "guests":
                            name = "Guests";
                            break;
                        case "mealplan":
                            name = "Meals Planner";
                            break;
                        case "mealsub":
                            name = "Meal Subscription";
                            break;
                        // "ardep" returns a label with a slash and spaces. The output is display
                        // text only and never needs to match any key.
                        case "ardep":
                            name = "Departure / Arrial";
                            break;
                        case "ocupancy":
                            name = "Occupancies";
                            break;
                        case "nightaudet":
                            name = "Night Audit";
                            break;
                        case "roomrent":
                            name = "Room Rent";
                            break;
                        case "rentrep":
                            name = "Rent Report";
                            break;
                        case "departure":
                            name = "Departure";
                            break;
                        case "night":
                            name = "Night";
                            break;
                        case "dayuse":
                            name = "Day Use";
                            break;
                        case "trip":
                            name = "Trip";
                            break;
                        case "listentry":
                            name = "List Entry";
                            break;
                        case "changegroup":
                            name = "Change Group";
                            break;
                        case "changeclass":
                            name = "Change Class";
                            break;
                        case "groupmgr":
                            name = "Group Manager";
                            break;
                        case "finger":
                            name = "Foinger Ref.";
                            break;
                        case "limit":
                            name = "Order Limit";
                            break;
                        case "rorder":
                            name = "Re. Order";
                            break;
                        case "cprice":
                            name = "consumer";
                            break;
                        case "marketsegments":
                            name = "Market Segments";
                            break;
                        case "months":
                            name = "Months";
                            break;
                        case "entry":
                            name = "Entery";
                            break;
                        case "leave":
                            name = "Leave";
                            break;
                        case "paxs":
                            name = "Paxs";
                            break;
                        case "review":
                            name = "Review";
                            break;
                        //finger proggram
                        case "lisense":
                            name = "License Copy";
                            break;
                        case "flisense":
                            name = "Full License";
                            break;
                        // "appsetting" is the only key from the Arabic settings group with an
                        // English case. The capitalised keys from that group, such as "Training
                        // Center", "Hotels", "English" and "Choose Language", pass through
                        // unchanged.
                        case "appsetting":
                            name = "Application Settings";
                            break;
                        //emp master
                        case "insured":
                            name = "Dynamic Value";
                            break;
                        case "marital":
                            name = "Marital Status";
                            break;
                        case "uprapt":
                            name = "Sudden Vacs";
                            break;
                        case "taxfree":
                            name = "Tax Free";
                            break;
                        case "vacations":
                            name = "Vacations";
                            break;
                        // "sdate" returns "Start", the same as "start" in the login group. "hdate"
                        // returns "Hire Date", although in Arabic both date keys share one label.
                        case "sdate":
                            name = "Start";
                            break;
                        case "insuref":
                            name = "Insure Fixed";
                            break;
                        case "hdate":
                            name = "Hire Date";
                            break;
                        case "job":
                            name = "Job";
                            break;
                        case "salary":
                            name = "Salary";
                            break;
                        // "Guest" maps to itself, so under Lang 1 this case gives the same result
                        // as having no case at all.
                        case "Guest":
                            name = "Guest";
                            break;
                        case "dep":
                            name = "Departement";
                            break;
                        case "single":
                            name = "Single";
                            break;
                        case "married":
                            name = "Married";
                            break;
                        case "havekids":
                            name = "Have Kids";
                            break;
                        //item master 
                        case "isource":
                            name = "Item Source";
                            break;
                        case "iconsume":
                            name = "Item Consumer";
                            break;
                        case "salessec":
                            name = "Sales Sections";
                            break;
                        //sales program
                        case "prodnotes":
                            name = "Production Notes";
                            break;
                        case "itemnotes":
                            name = "Item Notes";
                            break;
                        case "invoices":
                            name = "Invoices";
                            break;
                        case "dailyrec":
                            name = "Daily Records";
                            break;
                        case "projects":
                            name = "Projects";
                            break;
                        case "minv":
                            name = "Maintenance Invoices";
                            break;
                        // "cafee" returns "Cofee", the same as "cofee" in the hotel group.
                        case "cafee":
                            name = "Cofee";
                            break;
                        case "portfolio":
                            name = "Portfolio";
                            break;
                        case "exproc":
                            name = "External Processing";
                            break;
                        case "fabrics":
                            name = "Fabrics";
                            break;
                        case "contracts":
                            name = "Contracts";
                            break;
                        case "lc":
                            name = "Letter Of Credit";
                            break;
                        case "carmove":
                            name = "Car Trip";
                            break;
                        case "overtime":
                            name = "Over Time";
                            break;
                        case "rent":
                            name = "Rent";
                            break;
                        case "dwork":
                            name = "Daily Workers";
                            break;
                        // "expur" and "rexpur" differ by one leading letter and give two separate
                        // labels. "expurrep" is a third key.
                        case "expur":
                            name = "Forign Purchases";
                            break;
                        case "rexpur":
                            name = "Forign Returns";
                            break;
                        case "expire":
                            name = "Expire";
                            break;
                        case "forecost":
                            name = "Forecast";
                            break;
                        case "forecostrep":
                            name = "Forecast Report";
                            break;
                        case "toursfiles":
                            name = "Tours Files";
                            break;
                        case "toursservices":
                            name = "Tours Services";
                            break;
                        case "toursmove":
                            name = "Tours Trip";
                            break;
                        // "debcrd" and "debscrds" are two keys with different labels in both
                        // languages.
                        case "debcrd":
                            name = "Debit-Credit";
                            break;
                        case "toursinv":
                            name = "Tours Invoices";
                            break;
                        case "enproc":
                            name = "Enternal Processing";
                            break;
                        case "expenses":
                            name = "Expenses";
                            break;
                        case "supplers":
                            name = "Suppliers";
                            break;
                        case "clients":
                            name = "Clients";
                            break;
                        case "incomes":
                            name = "Incomes";
                            break;
                        case "companies":
                            name = "Companies";
                            break;
                        case "agents":
                            name = "Agents";
                            break;
                        // "structure" and "deps" give different English labels, "Organizational
                        // Structure" and "Structure", although their Arabic labels are identical.
                        case "structure":
                            name = "Organizational Structure";
                            break;
                        case "prodlines":
                            name = "Production Lines";
                            break;
                        case "machines":
                            name = "Machines";
                            break;
                        case "mnotes":
                            name = "Mentainance Notes";
                            break;
                        //utility
                        case "calender":
                            name = "Calender";
                            break;
                        case "password":
                            name = "Password";
                            break;
                        case "update":
                            name = "Update";
                            break;
                        case "backup":
                            name = "Data Backup";
                            break;
                        case "dataplace":
                            name = "Data Place";
                            break;
                        case "changelang":
                            name = "Change Language";
                            break;
                        case "year":
                            name = "Year";
                            break;
                        //login
                        case "old":
                            name = "Old";
                            break;
                        case "login":
                            name = "Login";
                            break;
                        // "start" returns "Start", the same string "sdate" returns, so the two
                        // keys cannot be told apart by their English output.
                        case "start":
                            name = "Start";
                            break;
                        //SearchForProd 
                        case "product":
                            name = "Product";
                            break;
                        case "rawmat":
                            name = "Raw Material";
                            break;
                        case "sparepart":
                            name = "Spare Part";
                            break;
                        case "obselete":
                            name = "Obselete";
                            break;
                        case "accessory":
                            name = "Accessory";
                            break;
                        case "byname":
                            name = "By Name";
                            break;
                        case "bycode":
                            name = "By Code";
                            break;
                        case "configure":
                            name = "Configure";
                            break;
                        //RepSetting 
                        case "itemstart":
                            name = "Start Balances";
                            break;
                        case "recievenotes":
                            name = "Recieve Notes";
                            break;
                        case "deliverynotes":
                            name = "Delivery Notes";
                            break;
                        case "itemexpire":
                            name = "Item Expiry";
                            break;
                        case "sersearch":
                            name = "Serial Search";
                            break;
                        case "limitrep":
                            name = "Limit Report";
                            break;
                        case "itemage":
                            name = "Stock Aging";
                            break;
                        case "trans":
                            name = "Transaction Report";
                            break;
                        //report main 
                        case "payable":
                            name = "Account Payables";
                            break;
                        case "sstart":
                            name = "Start Balances";
                            break;
                        case "suppsales":
                            name = "Suppliers Sales";
                            break;
                        case "ordrep":
                            name = "Orders Report";
                            break;
                        case "ofrrep":
                            name = "Offers Report";
                            break;
                        case "expurrep":
                            name = "Forign Purchases Report";
                            break;
                        // "rma" returns the upper-case "RMA". The lookup changes case only because
                        // this case assigns a new string, not through any general rule.
                        case "rma":
                            name = "RMA";
                            break;
                        case "recievable":
                            name = "Account Recievables";
                            break;
                        case "cstart":
                            name = "Start Balances";
                            break;
                        case "deals":
                            name = "Deals";
                            break;
                        case "posrep":
                            name = "POS Report";
                            break;
                        case "custage":
                            name = "Due Aging";
                            break;
                        //treasury report
                        case "bstart":
                            name = "Start Balances";
                            break;
                        case "chkpay":
                            name = "Cheques Pay";
                            break;
                        case "cashinr":
                            name = "Cash In Report";
                            break;
                        case "cashoutr":
                            name = "Cash Out Report";
                            break;
                        case "chkrep":
                            name = "Cheques Report";
                            break;
                        case "cashflow":
                            name = "Cash Flow";
                            break;
                        //accounting
                        case "accounting":
                            name = "Ledger";
                            break;
                        case "budget":
                            name = "Budget";
                            break;
                        case "astart":
                            name = "Start Balances";
                            break;
                        case "assetrep":
                            name = "Asets Report";
                            break;
                        case "busgetr":
                            name = "Budget Report";
                            break;
                        // "sheet" and "balsheet" both return "Balance Sheet" in English, though
                        // their Arabic labels differ.
                        case "sheet":
                            name = "Balance Sheet";
                            break;
                        //payroll 
                        case "personel":
                            name = "Payroll and Personel";
                            break;
                        case "deps":
                            name = "Structure";
                            break;
                        // "pended" returns "Deductions", the same string as "deductions".
                        case "pended":
                            name = "Deductions";
                            break;
                        case "emprep":
                            name = "Employee Report";
                            break;
                        //production reports
                        case "production":
                            name = "Production";
                            break;
                        case "bom":
                            name = "Bill Of Material";
                            break;
                        case "bor":
                            name = "Bill Of Resources";
                            break;
                        case "prodrep":
                            name = "Production Report";
                            break;
                        case "prodfollow":
                            name = "Production Follow Up";
                            break;
                        case "procrep":
                            name = "Processing Report";
                            break;
                        //contracting
                        case "contracting":
                            name = "Projects and Contracting";
                            break;
                        case "phases":
                            name = "Phases";
                            break;
                        case "macmove":
                            name = "Machine Move";
                            break;
                        case "jobord":
                            name = "Job Order";
                            break;
                        case "debscrds":
                            name = "Debits/Credits";
                            break;
                        case "macrep":
                            name = "MAchine Report";
                            break;
                        case "projrep":
                            name = "Project Report";
                            break;
                        case "exefollow":
                            name = "Execution Follow Up";
                            break;
                        case "macplanner":
                            name = "Machine Planner";
                            break;
                        //logistics
                        case "logistics":
                            name = "Logistics";
                            break;
                        case "containers":
                            name = "Containers";
                            break;
                        case "packing":
                            name = "Packing";
                            break;
                        case "packinglist":
                            name = "Packing List";
                            break;
                        case "packreport":
                            name = "Packing Report";
                            break;
                        case "trips":
                            name = "Trips";
                            break;
                        case "frightmove":
                            name = "Freight Trans.";
                            break;
                        case "carrep":
                            name = "Cars Reports";
                            break;
                        //hotels 
                        case "cofee":
                            name = "Cofee";
                            break;
                        case "kitchen":
                            name = "Kitchen";
                            break;
                        case "posfollow":
                            name = "POS Follow";
                            break;
                        //tourism 
                        case "tours":
                            name = "Tourism";
                            break;
                        case "tourtrans":
                            name = "Tours Transactions";
                            break;
                        case "toursrep":
                            name = "Tours Report";
                            break;
                        //maintenance
                        case "maintenance":
                            name = "Maintenence";
                            break;
                        case "warantee":
                            name = "Warantee";
                            break;
                        case "callsentry":
                            name = "Calls / Entry";
                            break;
                        case "maintexec":
                            name = "Execution";
                            break;
                        case "followrep":
                            name = "Follow Report";
                            break;
                        //hospital
                        case "hospital":
                            name = "Hospital";
                            break;
                        case "doctor":
                            name = "Doctor";
                            break;
                        case "patient":
                            name = "Patient";
                            break;
                        case "clinics":
                            name = "Clinics";
                            break;
                        case "tests":
                            name = "Clinic Tests";
                            break;
                        case "roomment":
                            name = "Room Maintenance";
                            break;
                        case "roomnote":
                            name = "Room Notes";
                            break;
                        case "patients":
                            name = "Patients";
                            break;
                        case "testres":
                            name = "Test Reservation";
                            break;
                        case "visits":
                            name = "Visits";
                            break;
                        case "surginv":
                            name = "Surgery Invoice";
                            break;
                        // "patientrep" returns "Patients Report", and "patentrep" further down
                        // returns "Patient Report".
                        case "patientrep":
                            name = "Patients Report";
                            break;
                        //academy 
                        case "apprep":
                            name = "Applicants Report";
                            break;
                        case "examresult":
                            name = "Exams Results";
                            break;
                        case "subjectresult":
                            name = "Subjects Results";
                            break;

                        case "actassign":
                            name = "Activity Assign";
                            break;
                        case "actnotice":
                            name = "Activity Notice";
                            break;
                        case "actrep":
                            name = "Activities Report";
                            break;
                        case "feesbus":
                            name = "Fees & Buses";
                            break;
                        case "frontdesk":
                            name = "Front Desk";
                            break;
                        //training center
                        case "trainingcenter":
                            name = "Training Center";
                            break;
                        case "diploma":
                            name = "Diploma";
                            break;
                        case "roomres":
                            name = "Room Reservation";
                            break;
                        case "roomplanner":
                            name = "Room Planner";
                            break;
                        case "planedcourses":
                            name = "Planned Courses";
                            break;
                        case "subscriptions":
                            name = "Subscriptions";
                            break;
                        case "courserep":
                            name = "Courses Report";
                            break;
                        //clinic
                        case "cliniclabs":
                            name = "Clinic Labs";
                            break;
                        case "doctors":
                            name = "Doctors";
                            break;
                        case "requests":
                            name = "Requests";
                            break;
                        case "samples":
                            name = "Samples";
                            break;
                        case "testrep":
                            name = "Tests Report";
                            break;
                        //tender  
                        case "tenders":
                            name = "Tenders";
                            break;
                        case "competitors":
                            name = "Competitors";
                            break;
                        case "tenderrep":
                            name = "Tenders Report";
                            break;
                        case "comparison":
                            name = "Comparisons";
                            break;
                        //POS
                        case "crm":
                            name = "CRM";
                            break;
                        case "workgroup":
                            name = "Work Group";
                            break;
                        case "products":
                            name = "Products";
                            break;
                        case "followup":
                            name = "Follow Up";
                            break;
                        //farm
                        case "farm":
                            name = "Farm";
                            break;
                        case "farmtrans":
                            name = "Farm Transaction";
                            break;
                        case "farmrep":
                            name = "Farm Report";
                            break;
                        // clinic 
                        case "drugs":
                            name = "Drugs";
                            break;
                        case "clinicres":
                            name = "Clinic Reserve";
                            break;
                        case "patentrep":
                            name = "Patient Report";
                            break;
                        //dry clean 
                        case "dryclean":
                            name = "Dry Clean";
                            break;
                        case "register":
                            name = "Register";
                            break;
                        case "cleanrep":
                            name = "Clean Report";
                            break;

                        // "workord" returns "Work Order" while "jobord" returns "Job Order",
                        // although both share one Arabic label.
                        case "workord":
                            name = "Work Order";
                            break;
                        case "workrep":
                            name = "Work Report";
                            break;
                        //main window 
                        case "serials":
                            name = "Serials";
                            break;
                        case "trading":
                            name = "Trading";
                            break;
                        case "manufacture":
                            name = "Manufacture";
                            break;
                        case "academy":
                            name = "Academy";
                            break;
                        case "hotels":
                            name = "Hotels";
                            break;
                        case "export":
                            name = "Export";
                            break;
                        case "farms":
                            name = "Farms";
                            break;
                        case "appcfg":
                            name = "Application Configure";
                            break;
                        case "backoffice":
                            name = "Back Office";
                            break;
                        case "frontoffice":
                            name = "Front Office";
                            break;
                        //main settings 
                        case "delivery":
                            name = "Delivery";
                            break;
                        case "specialites":
                            name = "Specialites";
                            break;
                        case "prep":
                            name = "Preparation";
                            break;
                        case "actdata":
                            name = "Activity Data";
                            break;
                        case "packsdata":
                            name = "Packs Data";
                            break;
                        case "farmdata":
                            name = "Farm Data";
                            break;
                        case "mcontract":
                            name = "Maintenance Contract";
                            break;
                        case "courses":
                            name = "Courses";
                            break;
                        case "cardata":
                            name = "Cars Data";
                            break;
                        case "labs":
                            name = "Labs";
                            break;
                        case "lab":
                            name = "Lab";
                            break;
                        case "payslip":
                            name = "Pay Slip";
                            break;
                        case "previous":
                            name = "Previous";
                            break;
                        case "invoiceprint":
                            name = "Invoice Print";
                            break;
                        case "incomestate":
                            name = "Income Statement";
                            break;
                        case "usdval":
                            name = "Price USD";
                            break;
                        case "itemoffers":
                            name = "Product Offers";
                            break;
                        case "balage":
                            name = "Balance Age";
                            break;
                        //reps
                        case "salesrep":
                            name = "Sales Report";
                            break;
                        case "unitconvert":
                            name = "Units Convertion";
                            break;
                        case "noterep":
                            name = "Notes Report";
                            break;
                        case "expirerep":
                            name = "Expiry Report";
                            break;
                        case "totalsrep":
                            name = "Totals Report";
                            break;
                        case "transrep":
                            name = "Transactions Report";
                            break;
                        case "daily":
                            name = "Daily";
                            break;
                        // "yearlytrans" and "yeartransfere" return two different English strings.
                        case "yearlytrans":
                            name = "YEarly Transfere";
                            break;
                        //reps frame
                        case "userrights":
                            name = "Users Rights";
                            break;
                        case "userreport":
                            name = "Users Report";
                            break;
                        case "transpath":
                            name = "Transactions Path";
                            break;
                        //selette task  
                        case "Double Click Any Option To See Its Screen":
                            name = "Double Click Any Option To See Its Screen";
                            break;
                        case "property":
                            name = "Property";
                            break;
                        case "pnote":
                            name = "Recieve Notes";
                            break;
                        case "rpnote":
                            name = "Return Recieve";
                            break;
                        // "Preview" maps to itself, so only the Arabic table changes this key.
                        case "Preview":
                            name = "Preview";
                            break;
                        case "authority":
                            name = "Authority";
                            break;
                        case "notetype":
                            name = "Note Type";
                            break;
                        case "snote":
                            name = "Delivery Notes";
                            break;
                        case "rsnote":
                            name = "Return Delivery";
                            break;
                        case "decrease":
                            name = "Deacrease";
                            break;
                        case "expired":
                            name = "Expired";
                            break;
                        case "expiry":
                            name = "Expire Date";
                            break;
                        // "pur.sales" returns "Supplier Sales" and "suppsales" returns "Suppliers
                        // Sales". The English output differs by one letter, while both keys share
                        // one Arabic label.
                        case "pur.sales":
                            name = "Supplier Sales";
                            break;
                        // "limitdead" returns "Order Limit", the same as "limit", though the two
                        // keys have different Arabic labels.
                        case "limitdead":
                            name = "Order Limit";
                            break;
                        case "deadstock":
                            name = "Dead Stock";
                            break;
                        case "pnotedets":
                            name = "Recieve Details";
                            break;
                        case "rpnotedets":
                            name = "Return Recieve Details";
                            break;
                        case "snotedets":
                            name = "Delivery Details";
                            break;
                        case "rsnotedets":
                            name = "Delivery Return Details";
                            break;
                        case "reserve":
                            name = "Reserve";
                            break;
                        case "edate":
                            name = "Date";
                            break;
                        case "itamagebyday":
                            name = "Item Age By Days";
                            break;
                        case "ageaverage":
                            name = "Avarage Age By Day";
                            break;
                        // The key here ends with a space, as in the Arabic table. Only "lfreight "
                        // with the trailing space gives "Local Freight".
                        case "lfreight ":
                            name = "Local Freight";
                            break;
                        case "clearance":
                            name = "Clearance";
                            break;
                        case "customs":
                            name = "Customs";
                            break;
                        case "others":
                            name = "Others";
                            break;
                        case "forothers":
                            name = "For Others";
                            break;
                        case "forus":
                            name = "For Us";
                            break;
                        case "whours":
                            name = "Working Hours";
                            break;
                        case "rhour":
                            name = "Rate/Hour";
                            break;
                        case "anrep":
                            name = "Analysis Report";
                            break;
                        case "rets":
                            name = "Returns";
                            break;
                        case "pur/supp":
                            name = "Purchase/Suppliers";
                            break;
                        case "normal":
                            name = "Normal";
                            break;
                        case "monthly":
                            name = "Monthly";
                            break;
                        case "byinvoice":
                            name = "By Invoice";
                            break;
                        case "disc2":
                            name = "Disc2";
                            break;
                        case "disc1":
                            name = "Disc1";
                            break;
                        case "done":
                            name = "Done";
                            break;
                        case "pending":
                            name = "Pending";
                            break;
                        case "dailyrep":
                            name = "Daily Report";
                            break;
                        case "loaddefault":
                            name = "Load Default";
                            break;
                        // "Create Default Chart" maps to itself, so under Lang 1 the input and
                        // output strings are equal.
                        case "Create Default Chart":
                            name = "Create Default Chart";
                            break;
                        case "object":
                            name = "Object";
                            break;
                        case "yeardep":
                            name = "Depreciation";
                            break;
                        case "cvalue":
                            name = "Cuurent Value";
                            break;
                        case "totalval":
                            name = "Total Value";
                            break;
                        case "totaldep":
                            name = "Total Depreciation";
                            break;
                        case "pcheques":
                            name = "Payable Cheques";
                            break;
                        case "tdebit":
                            name = "Total Debit";
                            break;
                        case "tcredit":
                            name = "Total Credit";
                            break;
                        case "rcheques":
                            name = "Recievable Cheques";
                            break;
                        // "sstock" and "cstock" return "Start Stock" and "Current Stock".
                        case "sstock":
                            name = "Start Stock";
                            break;
                        case "netprofit":
                            name = "Net Profit";
                            break;
                        case "balsheet":
                            name = "Balance Sheet";
                            break;
                        case "salesdiscount":
                            name = "Sales Discount";
                            break;
                        case "salescost":
                            name = "Sales Cost";
                            break;
                        case "grossprofit":
                            name = "Gross Profit";
                            break;
                        case "cstock":
                            name = "Current Stock";
                            break;
                        case "purdiscount":
                            name = "Purchases Discount";
                            break;
                        case "incomesheet":
                            name = "Income Sheet";
                            break;
                        case "kits":
                            name = "Kits";
                            break;
                        case "depact":
                            name = "Departement Activities";
                            break;
                        case "ebonus":
                            name = "Employee Bonus";
                            break;
                        case "attrep":
                            name = "Attendance Report";
                            break;
                        case "actdefine":
                            name = "Activity Definiton";
                            break;
                        case "jobsneeded":
                            name = "Jobs Required";
                            break;
                        case "activites":
                            name = "Activities";
                            break;
                        // "orgunits" and "orgunit" both return "Organizational Unit".
                        case "orgunits":
                            name = "Organizational Unit";
                            break;
                        case "existed":
                            name = "Existed";
                            break;
                        case "guidlines":
                            name = "Guidlines";
                            break;
                        case "loadfromattendance":
                            name = "Load From Attendance";
                            break;
                        case "saveattendance":
                            name = "Save Attendance";
                            break;
                        case "taken":
                            name = "Taken";
                            break;
                        case "generalholidays":
                            name = "General Holidays";
                            break;
                        case "deduct":
                            name = "Deduct";
                            break;
                        case "current":
                            name = "Current";
                            break;
                        case "cashnote":
                            name = "Cash Note";
                            break;
                        case "deduction":
                            name = "Deduction";
                            break;
                        case "noofdays":
                            name = "No. Of Days";
                            break;
                        case "workdays":
                            name = "Work Days";
                            break;
                        case "alldays":
                            name = "All Days";
                            break;
                        case "vacation":
                            name = "Vacation";
                            break;
                        case "minutes":
                            name = "Minutes";
                            break;
                        case "late":
                            name = "Late";
                            break;
                        case "allowd":
                            name = "Allowd";
                            break;
                        case "eshare":
                            name = "Emp.Share";
                            break;
                        case "dynamic":
                            name = "Dynamic";
                            break;
                        case "cshare":
                            name = "Comp.Share";
                            break;
                        case "fixed":
                            name = "Fixed";
                            break;
                        case "houremonth":
                            name = "Hours/Month";
                            break;
                        case "payrollday":
                            name = "Payroll Day";
                            break;
                        case "payrolldata":
                            name = "Payroll Data";
                            break;
                        case "insurance":
                            name = "Insurance";
                            break;
                        case "increases":
                            name = "Increases";
                            break;
                        case "bsalary":
                            name = "Basic Salary";
                            break;
                        case "printall":
                            name = "Print All";
                            break;
                        case "deductions":
                            name = "Deductions";
                            break;
                        case "allowances":
                            name = "Allowances";
                            break;
                        case "salaryformonth":
                            name = "Salary For Month";
                            break;
                        case "penalities":
                            name = "Penalities";
                            break;
                        // "vactions", "vacations" and "vacs" all return "Vacations" in English.
                        case "vactions":
                            name = "Vacations";
                            break;
                        case "orgunit":
                            name = "Organizational Unit";
                            break;
                        case "days":
                            name = "Days";
                            break;
                        case "cancelloan":
                            name = "Cancel Loans";
                            break;
                        case "updateloan":
                            name = "Update Loans";
                            break;
                        case "compinsur":
                            name = "Company Insurance";
                            break;
                        case "empinsur":
                            name = "Employee Insurance";
                            break;
                        case "bcodeprint":
                            name = "Bar Code Print";
                            break;
                        case "rows":
                            name = "Rows";
                            break;
                        case "cols":
                            name = "Columns";
                            break;
                        case "barfont":
                            name = "Code Font";
                            break;
                        case "textfont":
                            name = "Text Font";
                            break;
                        case "inmilly":
                            name = "Millimeter";
                            break;
                        // The "Transfere ..." keys map to themselves, so under Lang 1 each returns
                        // the phrase it was given.
                        case "Transfere Serial Numbers":
                            name = "Transfere Serial Numbers";
                            break;
                        case "Transfere Pending Cheques":
                            name = "Transfere Pending Cheques";
                            break;
                        case "Transfere Ledger Balances":
                            name = "Transfere Ledger Balances";
                            break;
                        case "Transfere Banks Balances":
                            name = "Transfere Banks Balances";
                            break;
                        case "Transfere Suppliers Balances":
                            name = "Transfere Suppliers Balances";
                            break;
                        case "Transfere Customers Balances":
                            name = "Transfere Customers Balances";
                            break;
                        case "Transfere Items Balances":
                            name = "Transfere Items Balances";
                            break;
                        // "uses" returns "User Rights", the same as "rights".
                        case "uses":
                            name = "User Rights";
                            break;
                        case "admin":
                            name = "Admin";
                            break;
                        case "definition":
                            name = "Definition";
                            break;
                        case "rename":
                            name = "ReName";
                            break;
                        case "newname":
                            name = "New Name";
                            break;
                        // "marketpos" and "cofeepos" return "Market POS" and "Cofee POS".
                        case "marketpos":
                            name = "Market POS";
                            break;
                        case "cofeepos":
                            name = "Cofee POS";
                            break;
                        case "dailyrecord":
                            name = "Daily Record";
                            break;
                        case "oper":
                            name = "Operation";
                            break;
                        case "ttrack":
                            name = "Transactions Track";
                            break;
                        case "ser":
                            name = "Set";
                            break;
                        case "person":
                            name = "Person";
                            break;
                        //end of switch
                    }
                    // This break ends the outer case 1. Whether the inner switch matched or not,
                    // control then reaches the return below.
                    break;
                //end of case language english;          
            }
            
            // name now holds either the label assigned by a matching case or the value the caller
            // passed in. That value is the original key when no case matched or App.Lang was
            // neither 0 nor 1, and null when null was passed.
            return name;
        }
    }
}
