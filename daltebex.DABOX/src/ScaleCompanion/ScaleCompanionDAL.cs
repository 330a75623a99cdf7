/*
 * Keeps the scale log in a typed dataset that is loaded from, and saved to, SCLog.xml in one
 * folder. Create makes a single shared instance whose constructor makes sure the folder exists and
 * calls Open to load the file. AppendRow and Clear change the in-memory Log table, Save writes the
 * whole dataset back, and Stats turns the rows into LogStats.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;


namespace daltebex.DABOX.ScaleCompanion
{
    public class ScaleCompanionDAL
    {
        private static ScaleCompanionDAL scaleCompanionDAL;
        private static string XmlDataPath;

        /// <summary>
        /// The first call fixes the folder for the rest of the process; later calls ignore their
        /// argument and return the same instance.
        /// </summary>
        public static ScaleCompanionDAL Create(string PathToLogs)
        {
            if (scaleCompanionDAL == null)
            {
                XmlDataPath = PathToLogs;
                scaleCompanionDAL = new ScaleCompanionDAL();
            }
            return scaleCompanionDAL;
        }

        private global::daltebex.DABOX.DAL.UtilityApps.ScaleCompanion.ScaleCompanionDataSet _ds;

        private ScaleCompanionDAL()
        {

            // Folder errors are shown in a message box and not rethrown, so Open still runs; with
            // no folder and no file, the dataset simply starts empty.
            if (!Directory.Exists(XmlDataPath))
            {
                string message = String.Empty;

                try
                {
                    Directory.CreateDirectory(XmlDataPath);
                }
                catch (PathTooLongException ex)
                {
                    message = String.Format(System.Globalization.CultureInfo.CurrentCulture, DALText.RSXDAL_PathTooLongException + " Original exception message: {0}", ex.Message);
                }
                catch (IOException ex)
                {
                    message = String.Format(System.Globalization.CultureInfo.CurrentCulture, DALText.RSXDAL_IOExceptionDIR + " Original exception message: {1}", XmlDataPath, ex.Message);
                }
                catch (UnauthorizedAccessException ex)
                {
                    message = String.Format(System.Globalization.CultureInfo.CurrentCulture, DALText.RSXDAL_UnauthorizedAccessException + " Original exception message: {0}", ex.Message);
                }
                finally
                {
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(message);
                    }
                }
            }

            this.Open();
        }

        /// <summary>
        /// Replaces the dataset with a fresh one, so any unsaved rows are dropped. A missing file
        /// leaves it empty, and malformed XML clears the Log table and shows the error.
        /// </summary>
        public void Open()
        {
            _ds = new global::daltebex.DABOX.DAL.UtilityApps.ScaleCompanion.ScaleCompanionDataSet();

            string message = String.Empty;

            if (System.IO.File.Exists(this.LogFileName()))
            {
                lock (_ds)
                {
                    try
                    {
                        _ds.ReadXml(this.LogFileName());
                    }
                    catch (XmlException exe)
                    {
                        _ds.Log.Clear();
                        message = String.Format(System.Globalization.CultureInfo.CurrentCulture, DALText.RSXDAL_XmlLogException + " Original exception message: {0}", exe.Message);
                    }
                    finally
                    {
                        if (!String.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(message);
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Writes the full dataset, replacing the file's previous contents.
        /// </summary>
        public void Save()
        {
            lock (_ds)
            {
                _ds.WriteXml(this.LogFileName());
            }
        }

        /// <summary>
        /// Saves right away, so the file on disk is emptied as well.
        /// </summary>
        public void Clear()
        {
            _ds.Clear();
            this.Save();
        }

        /// <summary>
        /// Example: C:\logs becomes C:\logs\ on first use, which is stored back in the static path
        /// and gives C:\logs\SCLog.xml.
        /// </summary>
        private string LogFileName()
        {
            if (!XmlDataPath.EndsWith("\\")) XmlDataPath += "\\";
            return string.Format("{0}SCLog.xml", XmlDataPath);
        }

        /// <summary>
        /// The row exists only in memory until Save is called.
        /// </summary>
        public void AppendRow(DateTime date, string operation, string data)
        {
            _ds.Log.AddLogRow(date, operation, data);
        }

        /// <summary>
        /// Builds a new LogStats from every current Log row on each call.
        /// </summary>
        public LogStats Stats()
        {
            LogStats stats = new LogStats();

            foreach (global::daltebex.DABOX.DAL.UtilityApps.ScaleCompanion.ScaleCompanionDataSet.LogRow row in _ds.Log)
            {
                stats.AddLogEntry(new LogEntry(row.Date, row.Data, row.Operation));
            }

            return stats;
        }
    }
}
