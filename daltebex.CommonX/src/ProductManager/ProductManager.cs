/*
 * Holds a fixed catalogue of product identifiers and builds descriptive Product records for them.
 * GetProductList creates a fresh list on each call. Each entry pairs an ID with a display name
 * from GetProductNameCore, its enum member name as the abbreviation, and a matching .txt file
 * name. GetProduct searches that list and falls back to a record whose ID is None, and
 * IsProductValid is true only when the search found a listed entry. Every name comes from the one
 * switch in GetProductNameCore, so adding a product means adding an enum member, a switch case and
 * a list entry.
 */
using System;
using System.Collections.Generic;
//Class used to get Product Information.
namespace daltebex.CommonX.ProductManager
{
    public static class ProductManager
    {
        /// Enum used to identify products and Plug Ins 
        public enum ProductIDs
        {
            /// <summary>
            /// Values are explicit and not in declaration order: NotInitialized is declared last
            /// yet holds -3, the lowest value. None (0) and NONE (28) are separate members with
            /// distinct values, and ToString gives "None" and "NONE" respectively.
            /// </summary>
            LassenOrderViewer = -2,
            //Lassen and Lassen OT
            Lassen = -1,
            //Invalid product.
            None = 0,
            //TagMaster
            TM = 1,
            //MD Client Manager
            MDCM = 2,
            //DAT-Mail
            DM = 3,
            //Postal Package Partner
            PPP = 4,
            //PEBC
            PEBC = 5,
            //DAT-MAIL Prep
            DMPrep = 6,
            //SSF-TB
            SSFTB = 7,
            //Logistics Fast
            LF = 8,
            //eDocs Manager
            eDocsManager = 9,
            //Scheduler
            Scheduler = 10,
            //Post Master
            PM = 11,
            //CPL
            CPL = 12,
            //DSI
            DSI = 13,
            //Meter Master
            MM = 14,
            //AWAM
            AWAM = 15,
            //MDE
            MailDropEngine = 16,
            //Denali
            Denali = 17,
            //Mail Enhancer
            ME = 18,
            //Not Used
            FREE06 = 19,
            //Scale Driver
            SD = 20,
            //Scale Companion
            SC = 21,
            //Not Used
            FREE07 = 22,
            //Not Used
            FREE08 = 23,
            //DocFab (its number is not in the code base; only kept apart from the others)
            DocFab = 24,
            //PubFab
            PubFab = 25,
            //ConvFab
            ConvFab = 26,
            //Shasta
            SHASTA = 27,
            //No product chosen (EIS registration data)
            NONE = 28,
            //Below every product: RM's product before SetProduct
            NotInitialized = -3
        }
        /// Enum used to identify SchedulerPlugIn execution options 
        public enum SchedulerPlugInOptions
        {
            //Unknown.
            None = 0,
            //Export 
            Export = 1,
            //MD Manager
            MDMgr = 2,
            //MD Sales
            MDSM = 3,
            //Ref File
            RefFile = 4,
            //TM Manager
            TMSMgr = 5
        }

        /// Class implements identification information for a daltebex Product.
        public class Product
        {
            /// <summary>
            /// Constructor for Product Class.
            /// </summary>
            /// <param name="id">Product ID Enum</param>
            /// <param name="name">Product Name</param>
            /// <param name="abbr">Product Abbretiation</param>
            /// <param name="rmFileName">Release Manager File Name</param>
            public Product(ProductIDs id, string name, string abbr, string rmFileName)
            {
                // Values are fixed here; the class exposes them only through getters.
                _ID = id;
                _Name = name;
                _Abbr = abbr;
                _RMFileName = rmFileName;
            }


            private ProductIDs _ID;
            /// <summary>
            /// GetProduct matches on this value, and IsProductValid compares it against zero.
            /// </summary>
            public ProductIDs ID
            {
                get
                {
                    return _ID;
                }

            }

            private String _Name;
            /// <summary>
            /// Display text from GetProductNameCore; several entries share the text Not Used.
            /// </summary>
            public String Name
            {
                get
                {
                    return _Name;
                }

            }

            private String _Abbr;
            /// <summary>
            /// Filled from the enum member name, so renaming a member changes this value.
            /// </summary>
            public String Abbr
            {
                get
                {
                    return _Abbr;
                }

            }

            private String _RMFileName;
            /// <summary>
            /// A bare file name with no directory; each listed product uses its member name plus
            /// .txt, for example DMPrep gives DMPrep.txt.
            /// </summary>
            public String RMFileName
            {
                get
                {
                    return _RMFileName;
                }

            }

        }

        /// <summary> 
        /// Returns List of Products
        /// </summary>
        public static List<Product> GetProductList()
        {
            // Builds 25 entries on each call, so a caller may change the returned list without
            // affecting later calls. DocFab, PubFab, ConvFab, SHASTA, NONE, NotInitialized and
            // None have no entry here, so GetProduct treats them as unknown.
            List<Product> prodList = new List<Product>()
            {  
                new Product(ProductIDs.Lassen,              GetProductNameCore(ProductIDs.Lassen),              ProductIDs.Lassen.ToString(),              "Lassen.txt"),
                new Product(ProductIDs.LassenOrderViewer,   GetProductNameCore(ProductIDs.Lassen),              ProductIDs.LassenOrderViewer.ToString(),   "LassenOrderViewer.txt"),
                new Product(ProductIDs.TM,                  GetProductNameCore(ProductIDs.TM),                  ProductIDs.TM.ToString(),                  "TM.txt"),
                new Product(ProductIDs.MDCM,                GetProductNameCore(ProductIDs.MDCM),                ProductIDs.MDCM.ToString(),                "MDCM.txt"),
                new Product(ProductIDs.DM,                  GetProductNameCore(ProductIDs.DM),                  ProductIDs.DM.ToString(),                  "DM.txt"),
                new Product(ProductIDs.PPP,                 GetProductNameCore(ProductIDs.PPP),                 ProductIDs.PPP.ToString(),                 "PPP.txt"),
                new Product(ProductIDs.PEBC,                GetProductNameCore(ProductIDs.PEBC),                ProductIDs.PEBC.ToString(),                "PEBC.txt"),
                new Product(ProductIDs.DMPrep,              GetProductNameCore(ProductIDs.DMPrep),              ProductIDs.DMPrep.ToString(),              "DMPrep.txt"),
                new Product(ProductIDs.SSFTB,               GetProductNameCore(ProductIDs.SSFTB),               ProductIDs.SSFTB.ToString(),               "SSFTB.txt"),
                new Product(ProductIDs.LF,                  GetProductNameCore(ProductIDs.LF),                  ProductIDs.LF.ToString(),                  "LF.txt"),
                new Product(ProductIDs.eDocsManager,        GetProductNameCore(ProductIDs.eDocsManager),        ProductIDs.eDocsManager.ToString(),        "eDocsManager.txt"),    
                new Product(ProductIDs.Scheduler,           GetProductNameCore(ProductIDs.Scheduler),           ProductIDs.Scheduler.ToString(),           "Scheduler.txt"),
                new Product(ProductIDs.PM,                  GetProductNameCore(ProductIDs.PM),                  ProductIDs.PM.ToString(),                  "PM.txt"),
                new Product(ProductIDs.CPL,                 GetProductNameCore(ProductIDs.CPL),                 ProductIDs.CPL.ToString(),                 "CPL.txt"),
                new Product(ProductIDs.DSI,                 GetProductNameCore(ProductIDs.DSI),                 ProductIDs.DSI.ToString(),                 "DSI.txt"),
                new Product(ProductIDs.MM,                  GetProductNameCore(ProductIDs.MM),                  ProductIDs.MM.ToString(),                  "MM.txt"),
                new Product(ProductIDs.AWAM,                GetProductNameCore(ProductIDs.AWAM),                ProductIDs.AWAM.ToString(),                "AWAM.txt"),
                new Product(ProductIDs.MailDropEngine,      GetProductNameCore(ProductIDs.MailDropEngine),      ProductIDs.MailDropEngine.ToString(),      "MailDropEngine.txt"),
                new Product(ProductIDs.Denali,              GetProductNameCore(ProductIDs.Denali),              ProductIDs.Denali.ToString(),              "Denali.txt"),
                new Product(ProductIDs.ME,                  GetProductNameCore(ProductIDs.ME),                  ProductIDs.ME.ToString(),                  "ME.txt"),
                new Product(ProductIDs.FREE06,              GetProductNameCore(ProductIDs.FREE06),              ProductIDs.FREE06.ToString(),              "FREE06.txt"),
                new Product(ProductIDs.SD,                  GetProductNameCore(ProductIDs.SD),                  ProductIDs.SD.ToString(),                  "SD.txt"),
                new Product(ProductIDs.SC,                  GetProductNameCore(ProductIDs.SC),                  ProductIDs.SC.ToString(),                  "SC.txt"),
                new Product(ProductIDs.FREE07,              GetProductNameCore(ProductIDs.FREE07),              ProductIDs.FREE07.ToString(),              "FREE07.txt"),
                new Product(ProductIDs.FREE08,              GetProductNameCore(ProductIDs.FREE08),              ProductIDs.FREE08.ToString(),              "FREE08.txt"),
            };
            return prodList;
        }
        /// <summary> 
        /// Returns a Product based on a product ID
        /// </summary>
        public static Product GetProduct(ProductIDs id)
        {
            // Each lookup rebuilds the full list and scans it from the start.
            List<Product> prodList = GetProductList();
            // Fallback when nothing matches. ID and abbreviation are None and the file is
            // None.txt, but the name is still looked up for the requested id. So an unlisted id
            // such as SHASTA yields an empty name, because the switch has no case for it.
            Product prod = new Product(ProductIDs.None, GetProductNameCore(id), ProductIDs.None.ToString(), "None.txt");

            foreach (Product p in prodList)
            {
                // The listed IDs are distinct, so at most one entry matches and the first match
                // ends the scan.
                if (p.ID == id)
                {
                    prod = p;
                    break;
                }
            }
            // Never null: either the listed entry or the fallback record.
            return prod;
        }

        // Used for sanity checks to see if a valid coe is explititly requested.
        /// <summary> 
        /// Returns a true if a valid product is in the given product ID. Not true if ID is ProductIDs.None
        /// </summary>
        public static bool IsProductValid(ProductIDs id)
        {
            // Zero is ProductIDs.None, the ID of the fallback record. Lassen (-1) gives true,
            // while None, NONE, DocFab or NotInitialized give false.
            if (GetProduct(id).ID == 0) return false;
            return true;
        }
        // Central function to handle Product Names.
        private static String GetProductNameCore(ProductIDs id)
        {
            // Each member listed in GetProductList has a case here; other members fall to default.
            switch (id)
            {
                case ProductIDs.LassenOrderViewer:
                    return "Lassen Order Viewer";
                case ProductIDs.Lassen:
                    return "Lassen";
                case ProductIDs.None:
                    return "None";
                case ProductIDs.TM:
                    return "TagMaster";
                case ProductIDs.MDCM:
                    return "MD Client Manager";
                case ProductIDs.DM:
                    return "DAT-Mail";
                case ProductIDs.PPP:
                    return "Postal Package Partner";
                case ProductIDs.SSFTB:
                    return "SSF ToolBox";
                case ProductIDs.PEBC:
                    return "Meter and Stamp Manager";
                case ProductIDs.DMPrep:
                    return "DAT-MAIL Prep";
                case ProductIDs.LF:
                    return "Logistics FAST";
                case ProductIDs.eDocsManager:
                    return "eDocs Manager";
                case ProductIDs.Scheduler:
                    return "Scheduler";
                case ProductIDs.PM:
                    return "Post Master";
                case ProductIDs.CPL:
                    return "Complete Postal Library";
                case ProductIDs.DSI:
                    return "DropShipIt";
                case ProductIDs.MM:
                    return "Meter Master";
                case ProductIDs.AWAM:
                    return "AWAM";
                case ProductIDs.MailDropEngine:
                    return "MailDrop Engine";
                case ProductIDs.Denali:
                    return "Denali";
                case ProductIDs.ME:
                    return "Not Used";
                case ProductIDs.FREE06:
                    return "Not Used";
                case ProductIDs.SD:
                    return "Scale Driver";
                case ProductIDs.SC:
                    return "Scale Companion";
                case ProductIDs.FREE07:
                    return "Not Used";
                case ProductIDs.FREE08:
                    return "Not Used";
                default:
                    // Reached for DocFab, PubFab, ConvFab, SHASTA, NONE and NotInitialized, and
                    // for any integer cast to ProductIDs that matches no member.
                    return string.Empty;
            }
        }
    }
}
