/*
 * Builds the program's module and package catalogs on the shared static lists of Base, and can
 * copy the module names to the clipboard as one delimited string. LoadModules appends forty-two
 * module definitions to Base.Modules and derives a parallel Base.DemoModules list from them, which
 * is trimmed when type is 0. It then picks entries by fixed index into Base.BackOffice,
 * Base.DemoApps and Base.AllApps. LoadSimpleModules fills Base.SimpleModules and Base.SimpleApps
 * from one definition. Nothing here clears a list, and SaveMods reads whatever Base.Modules holds
 * at the moment it runs, so it reflects LoadModules only when called after it.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using QuaneNix;
namespace Simple12
{
    /// <summary>
    /// Has no instance state; every member is static and works only through the lists on Base, so
    /// the effect of each call depends on which loaders have already run.
    /// </summary>
    public class Module
    {
        public static void SaveMods()
        {
            // Starts empty and grows by concatenation, so with no modules loaded the result stays
            // empty.
            string menuText = "";
            // Walks Base.Modules in list order, so the string follows the order in which
            // LoadModules added the modules.
            for (int i = 0; i < Base.Modules.Count; i++)
            {
                // Names are passed through Dictionary.GetProgLabel, so the output follows the
                // current label language and not the raw names.
                menuText = menuText + "@" + Dictionary.GetProgLabel(Base.Modules[i].Name) + "!";
                // Every option, including the last one of a module, is followed by "-", so a
                // reader of the string must tolerate a trailing dash before the next "@".
                for (int j = 0; j < Base.Modules[i].Options.Count; j++)
                {
                    // Option labels use the same GetProgLabel lookup as module labels, so both
                    // come out in the current label language.
                    menuText = menuText + Dictionary.GetProgLabel(Base.Modules[i].Options[j].Name) + "-";
                }
            }
            // Clipboard.SetText needs an STA thread and throws on an empty string, so this must
            // run on the UI thread with at least one module loaded.
            Clipboard.SetText(menuText);
        }
        /// <summary>
        /// Builds the single-package list used by the simple edition from one module definition.
        /// Appending again on a later call would add a second entry, while index 0 stays the first
        /// one added.
        /// </summary>
        public static void LoadSimpleModules()
        {
            // The whole module, with its name, id and options, is described in this one string and
            // handed to the Mod constructor. Each call adds one more entry to SimpleModules.
            Base.SimpleModules.Add(new Mod("Invoices!01-stores!01010160-items!01020150-startbal!01030235-recievenotes!01040240-deliverynotes!01050240-transfere!01060240-itemadjust!01070240-unitconvert!01080240-serials!01090360-pinv!01100340-rpinv!01110340-sinv!01120350-rsinv!01130350-pos!01140350-homedelivery!01150350"));
            // The package name is passed as the raw text "invoices" and not through
            // Dictionary.GetProgLabel, unlike the packages built in LoadModules.
            Apps f = new Apps("invoices");
            // Index 0 is the module added just above only if SimpleModules was empty before this
            // call.
            f.Modules.Add(Base.SimpleModules[0]);
            // SimpleApps also only grows, so a second call leaves two "invoices" packages that
            // both hold SimpleModules[0].
            Base.SimpleApps.Add(f);
        }
        /// <summary>
        /// Builds the full module list, the demo copies, the back-office set and the industry
        /// packages. Any type other than 0 keeps every option in the demo copies. The lists are
        /// only appended to, so a second call adds duplicates.
        /// </summary>
        public static void LoadModules(int type)
        {
            // The order of these Add calls fixes every Modules and DemoModules index used below.
            // Inserting, removing or reordering a line shifts those indexes and silently moves
            // modules between packages.
            Base.Modules.Add(new Mod("inventory!01-stores!0101016001-items!0102012001-kits!0103016003-itemstart!0104022001-recievenotes!0105024003-deliverynotes!0106024003-transfere!0107024002-itemadjust!0108022002-itemexpire!0109036003-istate!0110032001-itembal!0111034001-unitconvert!0112024002-serials!0113026003-sersearch!0114034002-limitrep!0115034002-noterep!0116034003-expirerep!0117034003-itemage!0118034002-totalsrep!0119038003-transrep!0120038003-requests!0121028003-recrec!0122028003-batchrep!0123039003"));
            // Index 1. It is in the base set used by most demo packages and in BackOffice.
            Base.Modules.Add(new Mod("payable!02-suppliers!0201012001-pinv!0202022001-rpinv!0203022002-sstate!0204032001-suppbal!0205032001-sstart!0206022001-minv!0207024002-pinvrep!0208034001-rpinvrep!0209034002-puran!0210034003-suppsales!0211034003-poffers!0212022003-porders!0213022003-ordrep!0214032003-ofrrep!0215032003-expur!0216024003-forecost!0217022003-forecostrep!0218034003-projects!0219026003-offerreq!0220026003-offerfill!0221026003-deliverycontractor!0222016002-deliveryinvoice!0223026002-contracts!0224026002-contractrep!0225036002-credittrans!0226029002-accounts!0227029002-totalsrep!0228038003-transrep!0229038003-shiprep!0230038003-duerep!0231038003-dtax!0232039003"));
            // Index 2. It is the only module of the full "trading" package, and most demo packages
            // include it as well.
            Base.Modules.Add(new Mod("recievable!03-clients!0301012001-prices!0302016003-itemoffers!0303024003-sinv!0304022001-rsinv!0305022002-pos!0306022001-cstate!0307032001-clientbal!0308032001-cstart!0309022001-minv!0310024003-deals!0311024003-posrep!0312032002-sinvrep!0313034001-rsinvrep!0314032002-salesan!0315036003-soffers!0316022003-sorders!0317022003-ordrep!0318032003-ofrrep!0319032003-balage!0320034003-custage!0321034003-salesrep!0322032002-forecost!0323022003-forecostrep!0324034003-incomestate!0325032001-projects!0326026003-priceupdate!0327026002-deliveryinvoice!0328026002-deliveryrep!0329036002-gifts!0330026002-giftsrep!0331036002-honestyrep!0332036002-debittrans!0333029002-salesord!0334029002-salesordrep!0335029002-giftsret!0336029002-totalsrep!0337038003-transrep!0338038003"));
            // Index 3. It is shared by BackOffice, many demo packages and the demo "clinic"
            // package.
            Base.Modules.Add(new Mod("treasury!04-banks!0401014002-expenses!0402012001-incomes!0403012002-cashin!0404022001-cashout!0405022001-bstart!0406022003-monytrans!0407024003-cashdaily!0408024003-installements!0409024003-chkpay!0410022003-bstate!0411034003-castate!0412032001-cashinr!0413032001-cashoutr!0414032001-chkrep!0415032003-cashflow!0416034003-portfolio!0417024003-estate!0418032003-cashstart!0419022001-lg!0420024003-lgrep!0421024003-partners!0422016003-cheques!0423036003-settlement!0424036003"));
            // Index 4. It is part of the base set and of BackOffice.
            Base.Modules.Add(new Mod("accounting!05-cho!0501014001-costcenters!0502014001-assets!0503016003-dailyrecords!0504026001-daily!0505028003-budget!0506026003-astart!0507024001-dailyrep!0508034002-ledger!0509036001-bsheet!0510038002-fmenu!0511038003-assetrep!0512038003-busgetr!0513036003-sheet!0514038003-pl!0515038003"));
            // Index 5. It is the last member of the base set 0 to 5 that the demo "trading"
            // package holds in full.
            Base.Modules.Add(new Mod("personel!06-jobs!0601016001-deps!0602016001-depact!0603014002-employees!0604014001-attend!0605024002-vacs!0606024002-pended!0607024002-loans!0608024002-ebonus!0609024002-attrep!0610034002-payroll!0611036001-payslip!0612036002-emprep!0613036002-appraisal!0614029002-apprep!0615039002-actvassign!0616029002-actvrep!0617039002-dworker!0618022002-overtime!0619022002-actrep!0620029002-gpsrep!0621029002"));
            // Index 6. Only the "manufacture" packages use it.
            Base.Modules.Add(new Mod("production!07-machines!0701014002-prodlines!0702014001-bom!0703014001-bor!0704014002-prodnotes!0705024001-forecost!0706024003-prodrep!0707034001-prodfollow!0708034002-resourcefollow!0709034002-workfollow!0710034002-exproc!0711026003-enproc!0712026003-procrep!0713034003-forecostrep!0714034003-macplanner!0715032002-prepnotes!0716028002-preprep!0717038002"));
            // Index 7. Only the "contracting" packages use it.
            Base.Modules.Add(new Mod("contracting!08-machines!0801014003-projects!0802024001-phases!0803024001-macmove!0804024003-workord!0805024001-debits!0806026001-credits!0807026002-dworker!0808022002-macrep!0809034003-projrep!0810034001-exefollow!0811032002-macplanner!0812034003"));
            Base.Modules.Add(new Mod("logistics!09-packsdata!0901014001-containers!0902024001-packing!0903024001-packinglist!0904034001-packreport!0905034001-packpend!0906034001"));
            Base.Modules.Add(new Mod("cars!10-cardata!1001014001-areas!1002012001-trips!1003024001-toursmove!1004026001-frightmove!1005026001-carmove!1006026001-carnotes!1007034002-carrep!1008036001-pickup!1009026001-pickuprep!1010036001"));
            Base.Modules.Add(new Mod("cofee!11-bom!1101012002-planner!1102012001-pos!1103024001-homedelivery!1104022001-kitchen!1105024002-invpay!1106024002-posfollow!1107032002-posrep!1108034001"));
            Base.Modules.Add(new Mod("tours!12-agents!1201012001-clients!1202012001-services!1203014001-toursfiles!1204024001-tourtrans!1205024001-toursinv!1206024001-toursrep!1207034001-sstate!1208032001-suppbal!1209032001"));
            Base.Modules.Add(new Mod("maintenance!13-mcontract!1301024001-warantee!1302024001-callsentry!1303024001-assign!1304024001-maintexec!1305024001-debits!1306024002-followrep!1307034001-itemrelation!1308014002-machines!1309014001-cdebits!1310024001-machinerep!1311034002-mentwarn!1312034001-activities!1313034001-data!1314034001-sersearch!1315034001"));
            Base.Modules.Add(new Mod("hospital!14-sections!1401012001-specialites!1402012001-doctor!1403012001-patients!1404012001-companies!1405012001-packages!1406024001-surgeryinvoices!1407024001-hosprep!1408034001"));
            Base.Modules.Add(new Mod("rooms!15-sections!1501012001-rooms!1502016001-roomservices!1503012001-roomstatus!1504022001-roomment!1505022001-roomnote!1506024001-roomrent!1507026001-rentrep!1508034001-mealplan!1509034001"));
            // Index 15. It is the "clinic" demo package and the "clinics" full package, whose
            // labels differ.
            Base.Modules.Add(new Mod("clinics!16-clinics!1601016001-doctors!1602016001-companies!1603016001-drugs!1604016001-clinicres!1605026001-visits!1606028001-patentrep!1607038001"));
            Base.Modules.Add(new Mod("classmgr!17-certificates!1701014001-events!1702022001-subjectg!1703012001-subjects!1704014001-teachers!1705014001-terms!1706024001-creditterms!1707024002-ltable!1708026001-teacherschedual!1709034001-schedualchg!1710022001-prep!1711024001-classmgr!1712034001-teachersrep!1713034001"));
            Base.Modules.Add(new Mod("students!18-applicants!1801012002-applicanteval!1802024002-applicantrep!1803034002-students!1804014001-studentdets!1805014001-distribution!1806024001-subjectchoose!1807024002-studentfile!1808032001-attendance!1809034001-noticereport!1810034001-generalnotice!1811024001-studenteval!1812024001"));
            Base.Modules.Add(new Mod("exams!19-examsdata!1901014001-examplaner!1902024001-examresult!1903026001-subjectresult!1904036001-generalresults!1905036001-examrep!1906034001"));
            Base.Modules.Add(new Mod("activities!20-actdata!2001014002-actassign!2002024002-actnotice!2003024002-actrep!2004034002"));
            Base.Modules.Add(new Mod("feesbus!21-buses!2101018001-feesdata!2102014001-bussubscribtion!2103024001-payments!2104024001-busallocation!2105024001-feesreport!2106034001-carreport!2107036002"));
            Base.Modules.Add(new Mod("frontdesk!22-packages!2201016001-reservations!2202026001-arrivals!2203026001-roomcharge!2204024001-roompays!2205024001-departure!2206026001-mealsub!2207024001-arrdep!2208034001-occupation!2209034001-nights!2210034001-monyrep!2211034001-foliodets!2212034001-deposits!2213024001-companies!2214024001"));
            Base.Modules.Add(new Mod("trainingcenter!23-courses!2301014001-diploma!2302014001-rooms!2303014001-teachers!2304014001-roomres!2305026001-roomplanner!2306034001-planedcourses!2307024001-subscriptions!2308024001-attendance!2309024001-payments!2310024001-courserep!2311036001"));
            Base.Modules.Add(new Mod("cliniclabs!24-labs!2401014001-doctors!2402014001-tests!2403014001-requests!2404026001-samples!2405026001-results!2406024001-testrep!2407036001-labrep!2408036001"));
            Base.Modules.Add(new Mod("tenders!25-brands!2501014001-products!2502016001-list!2503016001-clients!2504016001-tenders!2505026001-tenderrep!2506036001-comparison!2507036001-curprice!2508026001-comptprice!2509028001-tendstatus!2510026001-poffers!2511026002-offers!2512024001"));
            Base.Modules.Add(new Mod("crm!26-clients!2601014001-activities!2602014001-activity!2603014001-workgroup!2604026001-groupact!2605016001-followup!2606016001"));
            Base.Modules.Add(new Mod("farm!27-farmdata!2701018001-farmtrans!2702028001-farmrep!2703038001"));
            // Index 27. It is used by the demo "hospital" and "chekcs" packages and by the full
            // "clinicchecks" package.
            Base.Modules.Add(new Mod("chekcs!28-companies!2801014002-doctors!2802014001-machines!2803014001-tests!2804016001-chkres!2805024001-chkrec!2806024001-checkrep!2807034001"));
            Base.Modules.Add(new Mod("hosprooms!29-rooms!2901014001-roomservices!2902014001-roomment!2903024001-roomstatus!2904022001-roomres!2905026001-arrivals!2906026001-departure!2907028001-roomnote!2908022001-roomcharge!2909024001-roompays!2910024001-roomsreport!2911038001-chkout!2912038001"));
            Base.Modules.Add(new Mod("dryclean!30-clients!3001014001-cleaning!3002026001-cleanrep!3003038001-requests!3004014001-machines!3005016002-workord!3006028002-workrep!3007038002"));
            Base.Modules.Add(new Mod("fuel!31-fueldata!3101014001-fueltrans!3102026001-fuelstat!3103038001-fuelrep!3104038001"));
            Base.Modules.Add(new Mod("gold!32-itemstart!3201024001-itembal!3202036001-istate!3203038001-pinv!3204028001-rpinv!3205028001-sinv!3206028001-rsinv!3207028001-sinvrep!3208028001"));
            Base.Modules.Add(new Mod("tax!33-taxstations!3301014001-clients!3302014001-banks!3303014001-curr!3304014001-activities!3305014001-transactions!3306014001-cheques!3307014001-periodtransfere!3308014001-certificate!3309014001-taxcertificate!3310014001-reports!3311014001"));
            Base.Modules.Add(new Mod("archive!34-companies!3401018001-subjs!3402018001-archive!3403018001-transarchive!3404018001-arcrep!3405018001-garcrep!3406018001"));
            Base.Modules.Add(new Mod("conferences!35-specialities!3501018001-companies!3502018001-visitor!3503018001-conferences!3504018001-subscriptions!3505028001-companysub!3506028001-booking!3507028001-attendance!3508028001-certificates!3509028001-payments!3510028001-cashin!3511028001-regrep!3512038001-confrep!3513038001"));
            Base.Modules.Add(new Mod("usedcars!36-spareparts!3601018001-cartypes!3602018001-pinv!3603028001-processing!3604028001-sinv!3605028001-carsrep!3606038001-carinvrep!3607038001"));
            Base.Modules.Add(new Mod("confacc!37-sponsors!3701018001-hotels!3702018001-debittrans!3703018001-credittrans!3704018001-sponsorsstat!3705028001-hotesstat!3706028001-hotelbal!3707028001-sponsorbal!3708028001"));
            // Index 37. This is the only Modules entry that goes into BackOffice and into no
            // AllApps package.
            Base.Modules.Add(new Mod("inventory!38-stores!3801018001-items!3802018001-isource!3803018001-iconsume!3804018001-istate!3805028001-itembal!3806028001-itemrep!3807028001-deliverynotes!3808028001-recievenotes!3809028001-itemstart!3810028001"));
            Base.Modules.Add(new Mod("union!39-units!3901018001-owners!3902018001-rent!3903028001-rentrep!3904038001-expenses!3905028001-renterstat!3906038001-controlpanel!3907038001-meetings!3908038001-sms!3909038001-meetings!3910038001-attendance!3911038001-uselog!3912038001"));
            // Index 39. It is the only entry above 33 that any demo package uses, and it appears
            // twice in AllApps.
            Base.Modules.Add(new Mod("realstate!40-projects!4001018001-units!4002018001-contracts!4003018001-credits!4004018001-cashin!4005018001--cashout!4006018001-clients!4007028001-salescontract!4008028001-payments!4009028001-duerep!4010028001-projrep!4011028001-castate!4012032001-cashinr!4013032001-cashoutr!4014032001-chkpay!4015032001"));
            Base.Modules.Add(new Mod("units!41-comunits!4101018001-cashin!4102028001-cashout!4103028001-unitrep!4104038001-rentrep!4105038001-debittrans!4106029002-bstate!4107039002-planner!4108019002-unitstatus!4109029002-unitbid!4110029002-shopspreview!4111029002-activities!4112029002-brokers!4113019002"));
            // Index 41, the last of the forty-two entries. The package code below reads up to this
            // index, so removing any line here makes a later index lookup fail.
            Base.Modules.Add(new Mod("teckets!42-subjs!4201018001-teckets!4202018001-myteckets!4203028001-pendingteckets!4204038001-tecketsreport!4205038001-teckers!4206038001-authorizations!4207038001-authrep!4208038001-authdata!4209038001-curauth!4210038001"));
            // Runs over every entry just added, and also over any entries left by an earlier call,
            // because Modules is not cleared first.
            for (int i = 0; i < Base.Modules.Count; i++)
            {
                // Each DemoModules entry is a fresh Mod carrying the same Id and Name as its
                // source, so DemoModules[i] always lines up with Modules[i] and the index-based
                // package lists below depend on that order.
                Mod module = new Mod();
                // Only Id and Name are carried over. Options are filled in one by one below, so
                // module.Options must already exist after new Mod().
                module.Id = Base.Modules[i].Id;
                // Keeping the same Name lets the demo packages show the same labels as the full
                // ones.
                module.Name = Base.Modules[i].Name;
                // The order of options is kept, so a filtered demo module lists its surviving
                // options in their original order.
                for (int j = 0; j < Base.Modules[i].Options.Count; j++)
                {
                    // The edition check sits inside the option loop. Any type value other than 0,
                    // including negative values, takes the else branch and copies every option.
                    if (type == 0)
                    {
                        // In the demo edition (type 0) an option is kept only when characters 8-9
                        // of its Id are "01"; the Id must then be at least 10 characters long or
                        // Substring throws. For example, "0101016001" passes and "0103016003" is
                        // dropped.
                        if (Base.Modules[i].Options[j].Id.Substring(8, 2) == "01")
                        {
                            // Only options that pass the test are added. A module whose options
                            // all fail still goes into DemoModules, but with an empty list.
                            module.Options.Add(Base.Modules[i].Options[j]);
                        }
                    }
                    else
                        module.Options.Add(Base.Modules[i].Options[j]);
                }
                // DemoModules gets exactly one entry per Modules entry, even when filtering leaves
                // a module with no options.
                Base.DemoModules.Add(module);
            }
            // BackOffice takes the unfiltered Modules entries at positions 0, 1, 3, 4, 5 and 37,
            // plus a system module built here; none of them go through the demo filter.
            Base.BackOffice.Add(Base.Modules[0]);
            // BackOffice takes entries 0, 1, 3, 4, 5 and 37 of Modules, and AllApps takes all the
            // others, so every Modules index is in BackOffice or AllApps.
            Base.BackOffice.Add(Base.Modules[1]);
            Base.BackOffice.Add(Base.Modules[3]);
            Base.BackOffice.Add(Base.Modules[4]);
            Base.BackOffice.Add(Base.Modules[5]);
            // Index 37 is the only non-base entry in BackOffice; no demo or full package uses it.
            Base.BackOffice.Add(Base.Modules[37]);
            // This system module is built only for BackOffice. It is never added to Modules, so it
            // has no DemoModules copy and SaveMods does not include it.
            Base.BackOffice.Add(new Mod("system!99-yearlytrans!99010250-curr!99020150-userrights!99030190-units!99040290-userreport!990503250-transpath!99060290-graphics!99070390-onlinerights!99080290-notifications!99090290;-dorlador!99100290;"));
            // Demo packages draw from DemoModules, so in the demo edition they show only the
            // options kept by the "01" filter.
            Apps app = new Apps(Dictionary.GetProgLabel("trading"));
            // Several demo packages share the same DemoModules objects; a change to one shared
            // module shows up in every package that holds it.
            app.Modules.Add(Base.DemoModules[0]);
            // The "trading" demo holds the whole base set, DemoModules 0 to 5. Most later demo
            // packages reuse part of this set next to their own industry module.
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "manufacture" demo is the full base set plus index 6. The label is looked up
            // once, here, when the package is built.
            app = new Apps(Dictionary.GetProgLabel("manufacture"));
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            app.Modules.Add(Base.DemoModules[6]);
            Base.DemoApps.Add(app);
            // The "contracting" demo is the base set plus index 7. It does not include index 6, so
            // the manufacture and contracting demos differ only in their last module.
            app = new Apps(Dictionary.GetProgLabel("contracting"));
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            app.Modules.Add(Base.DemoModules[7]);
            Base.DemoApps.Add(app);
            // The "tours" demo puts its industry module, index 11, first and then only bases 2 to
            // 5, leaving out 0 and 1.
            app = new Apps(Dictionary.GetProgLabel("tours"));
            app.Modules.Add(Base.DemoModules[11]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "cofee" demo lists index 10 first and then the whole base set 0 to 5.
            app = new Apps(Dictionary.GetProgLabel("cofee"));
            app.Modules.Add(Base.DemoModules[10]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "hospital" demo joins three industry modules, 13, 28 and 27, with bases 0, 1, 2,
            // 4 and 5. Base 3 is left out.
            app = new Apps(Dictionary.GetProgLabel("hospital"));
            app.Modules.Add(Base.DemoModules[13]);
            app.Modules.Add(Base.DemoModules[28]);
            app.Modules.Add(Base.DemoModules[27]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "academy" demo combines five consecutive industry modules, 16 to 20, with only
            // bases 1, 4 and 5.
            app = new Apps(Dictionary.GetProgLabel("academy"));
            app.Modules.Add(Base.DemoModules[16]);
            app.Modules.Add(Base.DemoModules[17]);
            app.Modules.Add(Base.DemoModules[18]);
            app.Modules.Add(Base.DemoModules[19]);
            app.Modules.Add(Base.DemoModules[20]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "hotels" demo lists index 21 before index 14, and adds bases 0, 1, 4 and 5.
            app = new Apps(Dictionary.GetProgLabel("hotels"));
            app.Modules.Add(Base.DemoModules[21]);
            app.Modules.Add(Base.DemoModules[14]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "export" demo is index 8 followed by the full base set.
            app = new Apps(Dictionary.GetProgLabel("export"));
            app.Modules.Add(Base.DemoModules[8]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "clinic" demo is the smallest mixed package: index 15 and only base 3.
            app = new Apps(Dictionary.GetProgLabel("clinic"));
            app.Modules.Add(Base.DemoModules[15]);
            app.Modules.Add(Base.DemoModules[3]);
            Base.DemoApps.Add(app);
            // The "farms" demo is index 26 followed by the full base set 0 to 5.
            app = new Apps(Dictionary.GetProgLabel("farms"));
            app.Modules.Add(Base.DemoModules[26]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "crm" demo is index 25 followed by the full base set.
            app = new Apps(Dictionary.GetProgLabel("crm"));
            app.Modules.Add(Base.DemoModules[25]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "tenders" demo is index 24 followed by the full base set.
            app = new Apps(Dictionary.GetProgLabel("tenders"));
            app.Modules.Add(Base.DemoModules[24]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "trainingcenter" demo is index 22 with bases 0, 1, 3, 4 and 5, leaving out base
            // 2.
            app = new Apps(Dictionary.GetProgLabel("trainingcenter"));
            app.Modules.Add(Base.DemoModules[22]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "cars" demo is index 9 with the same base subset as trainingcenter, without base
            // 2.
            app = new Apps(Dictionary.GetProgLabel("cars"));
            app.Modules.Add(Base.DemoModules[9]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "cliniclabs" demo is index 23 with bases 0, 1, 3, 4 and 5.
            app = new Apps(Dictionary.GetProgLabel("cliniclabs"));
            app.Modules.Add(Base.DemoModules[23]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "chekcs" demo holds only index 27, the same DemoModules object that the hospital
            // demo also holds.
            app = new Apps(Dictionary.GetProgLabel("chekcs"));
            app.Modules.Add(Base.DemoModules[27]);
            Base.DemoApps.Add(app);
            // The "maintenance" demo is index 12 followed by the full base set.
            app = new Apps(Dictionary.GetProgLabel("maintenance"));
            app.Modules.Add(Base.DemoModules[12]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "dryclean" demo is index 29 with bases 0, 1, 3, 4 and 5.
            app = new Apps(Dictionary.GetProgLabel("dryclean"));
            app.Modules.Add(Base.DemoModules[29]);
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            Base.DemoApps.Add(app);
            // The "fuelstations" demo lists bases 0 to 3 first and index 30 last, leaving out
            // bases 4 and 5.
            app = new Apps(Dictionary.GetProgLabel("fuelstations"));
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[30]);
            Base.DemoApps.Add(app);
            // The "gold" demo follows the same pattern, with bases 0 to 3 and then index 31.
            app = new Apps(Dictionary.GetProgLabel("gold"));
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[31]);
            Base.DemoApps.Add(app);
            // The "tax" demo holds only index 32, with no base modules.
            app = new Apps(Dictionary.GetProgLabel("tax"));
            app.Modules.Add(Base.DemoModules[32]);
            Base.DemoApps.Add(app);
            // The "archive" demo holds only index 33.
            app = new Apps(Dictionary.GetProgLabel("archive"));
            app.Modules.Add(Base.DemoModules[33]);
            Base.DemoApps.Add(app);
            // The "realstate" demo is the full base set plus index 39. DemoModules 34 to 38, 40
            // and 41 are left out of every demo package.
            app = new Apps(Dictionary.GetProgLabel("realstate"));
            app.Modules.Add(Base.DemoModules[0]);
            app.Modules.Add(Base.DemoModules[1]);
            app.Modules.Add(Base.DemoModules[2]);
            app.Modules.Add(Base.DemoModules[3]);
            app.Modules.Add(Base.DemoModules[4]);
            app.Modules.Add(Base.DemoModules[5]);
            app.Modules.Add(Base.DemoModules[39]);
            Base.DemoApps.Add(app);
            // Full-edition packages draw from the unfiltered Modules list and list only the
            // industry modules, not the shared base modules that the demo packages include.
            Apps all = new Apps(Dictionary.GetProgLabel("trading"));
            // The full "trading" package holds only index 2, while its demo counterpart holds 0 to
            // 5.
            all.Modules.Add(Base.Modules[2]);
            Base.AllApps.Add(all);
            // Each full package below is built the same way: a new Apps with a label looked up
            // now, its industry modules from Modules, then an Add to AllApps. The order of these
            // blocks is the order of AllApps.
            all = new Apps(Dictionary.GetProgLabel("manufacture"));
            all.Modules.Add(Base.Modules[6]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("contracting"));
            all.Modules.Add(Base.Modules[7]);
            Base.AllApps.Add(all);
            // "realstate" is added here and again further down, so AllApps holds two packages with
            // this label.
            all = new Apps(Dictionary.GetProgLabel("realstate"));
            // This is the same Modules entry that the second "realstate" package below also holds.
            all.Modules.Add(Base.Modules[39]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("tours"));
            all.Modules.Add(Base.Modules[11]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("cofee"));
            all.Modules.Add(Base.Modules[10]);
            Base.AllApps.Add(all);
            // The full "hospital" package holds indexes 13 and 28. Index 27, which the demo
            // hospital includes, has its own "clinicchecks" package here.
            all = new Apps(Dictionary.GetProgLabel("hospital"));
            all.Modules.Add(Base.Modules[13]);
            all.Modules.Add(Base.Modules[28]);
            Base.AllApps.Add(all);
            // Uses the label "clinics", while the demo package for the same index 15 uses
            // "clinic", so the two are looked up under different keys.
            all = new Apps(Dictionary.GetProgLabel("clinics"));
            all.Modules.Add(Base.Modules[15]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("cliniclabs"));
            all.Modules.Add(Base.Modules[23]);
            Base.AllApps.Add(all);
            // Uses the label "clinicchecks", while the demo package for index 27 uses "chekcs".
            all = new Apps(Dictionary.GetProgLabel("clinicchecks"));
            all.Modules.Add(Base.Modules[27]);
            Base.AllApps.Add(all);
            // The full "academy" package keeps the same five industry modules as the demo, 16 to
            // 20, without the base modules.
            all = new Apps(Dictionary.GetProgLabel("academy"));
            all.Modules.Add(Base.Modules[16]);
            all.Modules.Add(Base.Modules[17]);
            all.Modules.Add(Base.Modules[18]);
            all.Modules.Add(Base.Modules[19]);
            all.Modules.Add(Base.Modules[20]);
            Base.AllApps.Add(all);
            // The full "hotels" package keeps the demo's order, with index 21 before index 14.
            all = new Apps(Dictionary.GetProgLabel("hotels"));
            all.Modules.Add(Base.Modules[21]);
            all.Modules.Add(Base.Modules[14]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("export"));
            all.Modules.Add(Base.Modules[8]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("farms"));
            all.Modules.Add(Base.Modules[26]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("maintenance"));
            all.Modules.Add(Base.Modules[12]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("tenders"));
            all.Modules.Add(Base.Modules[24]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("trainingcenter"));
            all.Modules.Add(Base.Modules[22]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("cars"));
            all.Modules.Add(Base.Modules[9]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("crm"));
            all.Modules.Add(Base.Modules[25]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("dryclean"));
            all.Modules.Add(Base.Modules[29]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("fuelstations"));
            all.Modules.Add(Base.Modules[30]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("gold"));
            all.Modules.Add(Base.Modules[31]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("tax"));
            all.Modules.Add(Base.Modules[32]);
            Base.AllApps.Add(all);
            all = new Apps(Dictionary.GetProgLabel("archive"));
            all.Modules.Add(Base.Modules[33]);
            Base.AllApps.Add(all);
            // "conferences" has no demo counterpart. It joins indexes 34 and 36, leaving index 35
            // to the next package.
            all = new Apps(Dictionary.GetProgLabel("conferences"));
            all.Modules.Add(Base.Modules[34]);
            all.Modules.Add(Base.Modules[36]);
            Base.AllApps.Add(all);
            // "usedcars" holds index 35, which sits between the two conference modules in Modules.
            all = new Apps(Dictionary.GetProgLabel("usedcars"));
            all.Modules.Add(Base.Modules[35]);
            Base.AllApps.Add(all);
            // "union" holds index 38, and like the remaining packages it exists only in the full
            // edition, apart from realstate.
            all = new Apps(Dictionary.GetProgLabel("union"));
            all.Modules.Add(Base.Modules[38]);
            Base.AllApps.Add(all);
            // This second "realstate" package repeats index 39, so AllApps holds that module in
            // two packages under the same label.
            all = new Apps(Dictionary.GetProgLabel("realstate"));
            all.Modules.Add(Base.Modules[39]);
            Base.AllApps.Add(all);
            // "units" holds index 40, which no demo package uses.
            all = new Apps(Dictionary.GetProgLabel("units"));
            all.Modules.Add(Base.Modules[40]);
            Base.AllApps.Add(all);
            // The last package holds index 41, the final Modules entry, which completes the
            // coverage of every index outside BackOffice.
            all = new Apps(Dictionary.GetProgLabel("teckets"));
            all.Modules.Add(Base.Modules[41]);
            Base.AllApps.Add(all);
        }
    }
}
