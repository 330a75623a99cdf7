/*
 * Lists the assemblies loaded in the current application domain as rows of an AssemblyInfoDataSet.
 * Each public method of wbAssembliesBO creates a new dataset and passes it to wbAssembliesDAL.
 * That class builds an AssemblySettings over the domain's assembly list and calls LoadAssemblyDS
 * with a table name, "dtAssemblyInfo" or "dtModuleInfo". LoadAssemblyDS writes one row per
 * assembly: its file name, its version and, for the DataSet result type, the details read through
 * wbAssemblyInfo. Any exception is rethrown from the business layer as an ApplicationException,
 * with the original kept as its inner exception.
 */
#region daltebex assemblies

using System;
using System.IO;
using System.Data;
using daltebex.DABOX.Assemblies.DataSet;
using System.Reflection;
using daltebex.CommonX.Assemblies;
using daltebex.CommonX.Enumerations;

#endregion

namespace daltebex.DABOX.Assemblies
{
    /// <summary>
    /// Business Object Class for daltebex Assemblies Version
    /// </summary>
    public class wbAssembliesBO
    {
        #region daltebex assemblies - DataSet Version
        /// <summary>
        /// Business Class for daltebex AssemblyInfoDataSet Version
        /// </summary>
        public AssemblyInfoDataSet GetGetAllAssemblies()
        {
            // Any failure in the data layer, such as a malformed assembly name, reaches callers as
            // an ApplicationException with the resource message, and the original exception is
            // kept as the inner exception.
            try
            {
                // Each call fills a new dataset, so rows from earlier calls never pile up.
                AssemblyInfoDataSet dsAssm = new AssemblyInfoDataSet();
                wbAssembliesDAL objDAL = new wbAssembliesDAL();
                objDAL.GetAllAssemblies(dsAssm);
                return dsAssm;
            }
            catch (Exception err)
            {
                throw new ApplicationException(BOText.RES_ExceptionGetAssembly,err);
            }
        }
        #endregion

        #region daltebex modules - AssemblyInfoDataSet Version
        /// <summary>
        /// Business Class for daltebex AssemblyInfoDataSet Version
        /// </summary>
        public AssemblyInfoDataSet GetModuleVersion()
        {
            try
            {
                AssemblyInfoDataSet dsAssm = new AssemblyInfoDataSet();
                wbAssembliesDAL objDAL = new wbAssembliesDAL();
                objDAL.GetModuleVersion(dsAssm);
                return dsAssm;
            }
            catch (Exception err)
            {
                throw new ApplicationException(BOText.RES_ExceptionGetAssembly,err);
            }
        }
        #endregion
    }

    #region objects
    /// <summary>
    /// Data Access Class
    /// </summary>
    internal class wbAssembliesDAL
    {
        #region daltebex modules - DataSet
        /// <summary>
        /// GetAllAssemblies Method - DataSet Version
        /// </summary>
        public void GetAllAssemblies(AssemblyInfoDataSet dsAssm)
        {
            // The assembly list is taken once, when this object is built, so assemblies loaded
            // after that are not listed.
            AssemblySettings objRes = new AssemblySettings(AssemblyTypeResult.DataSet, AppDomain.CurrentDomain);
            objRes.LoadAssemblyDS(dsAssm, "dtAssemblyInfo");
        }

        /// <summary>
        /// GetModuleVersion - GetModules Method - DataSet Version
        /// </summary>
        public void GetModuleVersion(AssemblyInfoDataSet dsAssm)
        {
            AssemblySettings objRes = new AssemblySettings(AssemblyTypeResult.DataSet, AppDomain.CurrentDomain);
            // This fills the same columns and rows as GetAllAssemblies, only into the
            // "dtModuleInfo" table.
            objRes.LoadAssemblyDS(dsAssm, "dtModuleInfo");
        }
        #endregion
    }

    /// <summary>
    /// Private Details
    /// </summary>
    internal class AssemblySettings
    {
        /// <summary>
        /// Only AssemblyTypeResult.DataSet adds the detail columns; any other value gives just the
        /// module and version columns.
        /// </summary>
        private AssemblyTypeResult _TypeResult;
        private Assembly[] _ArrayAssemblies;

        #region Constructor
        /// <summary>
        /// Being private, this blocks building an instance that has no result type or assembly
        /// list.
        /// </summary>
        private AssemblySettings() {}

        /// <summary>
        /// Lets a caller give an explicit set of assemblies instead of a whole domain.
        /// </summary>
        internal AssemblySettings(AssemblyTypeResult _iRes, Assembly[] _arrayAssm)
        {
            _TypeResult = _iRes;
            _ArrayAssemblies = _arrayAssm;
        }
        internal AssemblySettings(AssemblyTypeResult _iRes, AppDomain _Domain)
        {
            _TypeResult = _iRes;            
            _ArrayAssemblies = _Domain.GetAssemblies();
        }
        #endregion

        #region mselfservice modules
        /// <summary>
        /// LoadAsssemly
        /// </summary>
        internal DataTable LoadAsssemly(string TableName)
        {
            // The column names here ("Module DLL/EXE", "Propduct Verion", "Assembly Information")
            // differ from those in LoadAssemblyDS, so code that reads a table must use the names
            // of the method that built it.
            DataTable dt = new DataTable(TableName);
            dt.Columns.Add("Module DLL/EXE", typeof(string));
            dt.Columns.Add("Version", typeof(string));

            if (_TypeResult == AssemblyTypeResult.DataSet)
            {
                dt.Columns.Add("Title", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add("Company", typeof(string));
                dt.Columns.Add("Copyright", typeof(string));
                dt.Columns.Add("Propduct Verion", typeof(string));
                dt.Columns.Add("Assembly Information", typeof(string));
            }
                      
            string dtVersion;
            DataRow dr;
            wbAssemblyInfo objAssemblyInfo = null;

            // Each assembly gives one row, in the order of the array; the version is parsed from
            // FullName just as in LoadAssemblyDS.
            foreach (Assembly Asm in _ArrayAssemblies)
            {
                // modules information
                dtVersion = (Asm.FullName.Split(",".ToCharArray())[1].Split("=".ToCharArray())[1]);
                dr = dt.NewRow();
                dr["Module DLL/EXE"] = Path.GetFileName(Asm.Location);
                dr["Version"] = dtVersion;

                if (_TypeResult == AssemblyTypeResult.DataSet)
                {
                    // Detailed Information
                    objAssemblyInfo = new wbAssemblyInfo(Asm);
                    dr["Title"] = objAssemblyInfo.Title;
                    dr["Description"] = objAssemblyInfo.Description;
                    dr["Company"] = objAssemblyInfo.Company;
                    dr["Copyright"] = objAssemblyInfo.Copyright;
                    dr["Propduct Verion"] = objAssemblyInfo.Version;
                    dr["Assembly Information"] = Asm.FullName;
                    objAssemblyInfo = null;
                }

                dt.Rows.Add(dr);                
            }
            // Finish
            return dt;
        }

        /// <summary>
        /// Rows are appended to the named table, so calling this twice on one dataset lists each
        /// assembly twice.
        /// </summary>
        internal void LoadAssemblyDS(AssemblyInfoDataSet AssmDS, string TableName)
        {
            if (TableName == null)
                TableName = "unknownTable";
            if (AssmDS.Tables[TableName] == null)
                AssmDS.Tables.Add(TableName);
            DataTable dt;
            dt = AssmDS.Tables[TableName];

            string dtVersion;
            DataRow dr;
            wbAssemblyInfo objAssemblyInfo = null;

            foreach (Assembly Asm in _ArrayAssemblies)
            {
                // modules information
                dtVersion = (Asm.FullName.Split(",".ToCharArray())[1].Split("=".ToCharArray())[1]);
                // Each column is added only if the table lacks it, so a table the typed dataset
                // already defines keeps its own columns and a new table gets them on the first
                // row.
                dr = dt.NewRow();

                // Module Name
                if (dt.Columns.IndexOf("Module") == -1)
                    dt.Columns.Add("Module", typeof(string));

                dr["Module"] = Path.GetFileName(Asm.Location);

                //dtVersion
                if (dt.Columns.IndexOf("Version") == -1)
                    dt.Columns.Add("Version", typeof(string));
                dr["Version"] = dtVersion;

                // The detail columns come from wbAssemblyInfo, except AssemblyInformation, which
                // holds the full display name.
                if (_TypeResult == AssemblyTypeResult.DataSet)
                {
                    // Detailed Information
                    objAssemblyInfo = new wbAssemblyInfo(Asm);

                    // Title
                    if (dt.Columns.IndexOf("Title") == -1)
                        dt.Columns.Add("Title", typeof(string));
                    dr["Title"] = objAssemblyInfo.Title;

                    // Description
                    if (dt.Columns.IndexOf("Description") == -1)
                        dt.Columns.Add("Description", typeof(string));
                    dr["Description"] = objAssemblyInfo.Description;

                    // Company
                    if (dt.Columns.IndexOf("Company") == -1)
                        dt.Columns.Add("Company", typeof(string));
                    dr["Company"] = objAssemblyInfo.Company;

                    // Copyright
                    if (dt.Columns.IndexOf("Copyright") == -1)
                        dt.Columns.Add("Copyright", typeof(string));
                    dr["Copyright"] = objAssemblyInfo.Copyright;

                    // ProductVersion
                    if (dt.Columns.IndexOf("ProductVersion") == -1)
                        dt.Columns.Add("ProductVersion", typeof(string));
                    dr["ProductVersion"] = objAssemblyInfo.Version;

                    // AssemblyInformation
                    if (dt.Columns.IndexOf("AssemblyInformation") == -1)
                        dt.Columns.Add("AssemblyInformation", typeof(string));
                    dr["AssemblyInformation"] = Asm.FullName;

                    objAssemblyInfo = null;
                }
                dt.Rows.Add(dr);
            }
            // Accepting changes marks every row as Unchanged, so GetChanges on the returned
            // dataset will not report these rows as added.
            AssmDS.AcceptChanges();
            // Finish
        }
        #endregion
    }
    #endregion
}
