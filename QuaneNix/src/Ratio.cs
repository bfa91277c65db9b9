/*
 * Builds one financial ratio as a separate numerator and denominator, with a localized title and
 * description, chosen by the RatioType given to the constructor. The constructor first calls
 * RatioItems.LoadAll to fill the shared static totals, then the switch combines those totals (or,
 * for LTRatio, a direct query) into Num and DeNum. After the switch the pair is normalized: a zero
 * denominator becomes 0/1 and negative parts are made positive, so dividing Num by DeNum gives a
 * finite, non-negative value.
 */
using System;
using System.Collections.Generic;
namespace QuaneNix
{
    public class Ratio
    {
        public RatioType Type;

        /// <summary>
        /// Numerator and denominator are kept apart rather than stored as one quotient; after
        /// construction DeNum is never 0 and neither value is negative.
        /// </summary>
        public float Num;
        public float DeNum;
        public string Description;
        public int Flag=0;
        public string Title="";
        public enum RatioType
        {
            CurrentRatio,
            CashRatio,
            RecievableTurnover,
            InventoryTurnover,
            PayableTurnover,
            NetFixedAssetTurnover,
            TotalAssetTurnover,
            CostOfSales,
            GrossMargin,
            OperatingExpenses,
            ReturnOnAssets,
            RturnOnEquity,
            LiquidRatio,
            DebitRatio,
            LTRatio,
         }
        public Ratio(RatioType type)
        {
            Type = type;
            if (Flag==0)
            {
                // RatioItems keeps its totals in static fields, so this reload must happen before
                // the switch reads them.
                RatioItems.LoadAll();
                Flag=1;
            }
            switch (Type)
            {
                case RatioType.CurrentRatio:
                        Description = Dictionary.GetProgLabel("currentratiod");
                    Num = RatioItems.CGoods + RatioItems.Cash + RatioItems.Clients+RatioItems.Banks;
                    DeNum = RatioItems.Supplers;
                    Title = Dictionary.GetProgLabel("currentratio");


                    break;
                case RatioType.InventoryTurnover:
                        Description = Dictionary.GetProgLabel("inventoryturnd");
                    Num = RatioItems.SGoods + RatioItems.Purchase - RatioItems.CGoods;
                    // Denominator is the mean of SGoods and CGoods; e.g. SGoods 1000, Purchase
                    // 4000 and CGoods 1200 give Num 3800 and DeNum 1100, about 3.45.
                    DeNum = (RatioItems.SGoods + RatioItems.CGoods) / 2;
                    Title = Dictionary.GetProgLabel("inventoryturn");
                    break;
                    case RatioType.RecievableTurnover:
                        Description = Dictionary.GetProgLabel("recievableturnd");
                    Num = RatioItems.Sales;
                    // Average of the opening and current balance sums; Rstart 2000 and Rbal 3000
                    // give DeNum 2500, so Sales 10000 yields 4.
                    DeNum = (RatioItems.Rstart + RatioItems.Rbal) / 2;
                    Title = Dictionary.GetProgLabel("recievableturn");
                    break;

                case RatioType.PayableTurnover:
                        Description = Dictionary.GetProgLabel("payableturnd");
                    Num = RatioItems.Purchase;
                    DeNum = (RatioItems.Pstart + RatioItems.Pbal) / 2;
                    Title = Dictionary.GetProgLabel("payableturn");
                    break;
                    
                // Quick assets (cash, banks and clients, goods left out) over suppliers.
                case RatioType.LiquidRatio:
                    Description = Dictionary.GetProgLabel("liquidratiod");
                    Num = RatioItems.Cash + RatioItems.Clients + RatioItems.Banks;
                    DeNum = RatioItems.Supplers;
                    Title = Dictionary.GetProgLabel("liquidratio");
                    break;
                // Suppliers over the current assets.
                case RatioType.DebitRatio:
                    Description = Dictionary.GetProgLabel("debitratiod");
                    Num = RatioItems.Supplers;
                    DeNum = RatioItems.CGoods + RatioItems.Cash + RatioItems.Clients + RatioItems.Banks;
                    Title = Dictionary.GetProgLabel("debitratio");
                    break;
                // Long-term bank loans (the trust table kept by the Loans screen) over the current
                // assets.
                case RatioType.LTRatio:
                    Description = Dictionary.GetProgLabel("ltratiod");
                    string loans = DataAccess.ExecVal("select sum(amount*rate) from trust", App.DataName);
                    // An empty result leaves Num at its default 0; this query reads App.DataName,
                    // not the App.TransName that RatioItems uses.
                    if (loans != "")
                        Num = float.Parse(loans);
                    DeNum = RatioItems.CGoods + RatioItems.Cash + RatioItems.Clients + RatioItems.Banks;
                    Title = Dictionary.GetProgLabel("ltratio");
                    break;

                case RatioType.CostOfSales:
                    // App.Lang 0 picks the Arabic text, and any other value picks the English.
                    if (App.Lang == 0)
                        Description = " نسبة تكلفة البضاعة المباعة إلي قيمة البيع";
                    else
                        Description = " Sold Goods Cost To Sales Value";
                    break;
                case RatioType.GrossMargin:
                    if (App.Lang == 0)
                        Description = " نسبة ربح البضاعة المباعة إلي قيمة البيع";
                    else
                        Description = " Sold Goods Profit To Sales Value";
                    break;
                case RatioType.OperatingExpenses:
                    if (App.Lang == 0)
                        Description = " نسبة المصروفات إلي قيمة البيع";
                    else
                        Description = " Expenses To Sales Value";
                    break;
                
            }
            // A zero denominator, e.g. CurrentRatio with no Supplers total, is replaced by 0/1 so
            // the division yields 0 instead of infinity or NaN.
            if (DeNum == 0)
            {
                Num=0;
                DeNum=1;
            }
            
            // Signs are dropped independently: Num -500 with DeNum 200 becomes 500/200, giving
            // 2.5.
            if (Num < 0)
                Num = -Num;
            if (DeNum < 0)
                DeNum = -DeNum;
        }


    }
}
