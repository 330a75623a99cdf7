/*
 * Looks up Registration rows through an Entity Framework context, keyed by product and optionally
 * by machine name. The constructor stores the model, database and server on dbHelper before
 * building the connection string for the context. When a lookup finds nothing, or the product name
 * is not a ProductManager.ProductIDs member, the method returns null and appends a message to
 * Errors. Messages accumulate across calls and are never cleared here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.CommonX.ProductManager;
using daltebex.Helpers.Data;
using daltebex.Helpers.Notifications;

namespace daltebex.DABOEF
{
    public class RegistrationServiceLayer
    {
        #region Declaration & Constructors
        //Database context
        private wbDBEntities _dbContext;
        
        /// <summary>
        /// The list is created once per instance, and callers read it through Errors after a null
        /// result.
        /// </summary>
        private List<string> _Errors = new List<string>();
        public List<string> Errors
        {
            get { return _Errors; }
        }
                
        public RegistrationServiceLayer(String modelName, String dbName, String serverInstance)
        {
            dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
            dbHelper.ServerInstance = serverInstance;

            // The dbHelper properties are set before this call, so the connection string is built
            // from the values just stored.
            _dbContext = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
        }
        #endregion

        #region Public Methods
        public Registration GetRegistrationString(string machineName, string productName)
        {
            ProductManager.ProductIDs productID;
            // The product name is parsed case-sensitively against the ProductIDs enum names. The
            // enum value is then compared as an int with the Product column.
            if(Enum.TryParse(productName, out productID))
            { 
                // If several rows match, only the first one returned is used.
                var registration = _dbContext.Registrations.Where(r=>r.MachineName==machineName && r.Product == (int)productID).FirstOrDefault();
                if (registration != null)
                { 
                    return registration;
                }
                else
                {
                    _Errors.Add(String.Format("There is no records with product name {0} and machine name {1} in db", 
                                               productName, machineName ));
                    return null;
                }
            }
            else
            {
                this.AddErrorProductNotExists(productName);
                return null;
            }
                
        }

        public List<Registration> GetRegistrationStringsForProduct(string productName)
        {
            ProductManager.ProductIDs productID;
            if (Enum.TryParse(productName, out productID))
            {
                // ToList gives an empty list when nothing matches. That case returns null and adds
                // an error instead.
                var registrations = _dbContext.Registrations.Where(r => r.Product == (int)productID).ToList();
                if (registrations != null && registrations.Count > 0 )
                {
                    return registrations;
                }
                else
                {
                    _Errors.Add(String.Format("There is no records for product name {0} in db", productName));
                    return null;
                }
            }
            else
            {
                this.AddErrorProductNotExists(productName);
                return null;
            }

        }
        #endregion

        #region Private Methods

        private void AddErrorProductNotExists(string productName)
        {
            StringBuilder sb = new StringBuilder();
            // Every enum name is appended with a leading space and a trailing comma, for example "
            // A, B,".
            Enum.GetNames(typeof(ProductManager.ProductIDs)).ToList().ForEach(p=> sb.AppendFormat(" {0},",p.ToString()));
            string err = String.Format("Product name {0} does not exists in db. Possible product names are {1}",productName, sb.ToString());
            _Errors.Add(err);
        }

        #endregion
    }
}
