/*
 * Takes a job name and a barcode from the command line, opens an APIwbDB on the server instance
 * name that DbHelperInstance returns for the NPS instance type, runs one of four container jobs
 * and prints its result. The exit code is 0 on success, 2 for too few arguments or an unknown job,
 * and 1 when a job throws.
 */
using System;
using daltebex.brineTia;
using daltebex.Helpers.Data;

namespace BrineTia
{
    /// <summary>
    /// Calls 016's IMb container jobs on the wbDB of the SQL Server instance that the wbDB.xml of the
    /// "wbDBXmlFile" setting names, as norleVo's database jobs do:
    ///   BrineTia add-sibling BARCODE MAILERID
    ///   BrineTia delete-sibling BARCODE
    ///   BrineTia merge-replace DELETEDBARCODE SURVIVORBARCODE
    ///   BrineTia reprint-tray PIECEBARCODE
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Checked before the connection is opened, so "BrineTia add-sibling" alone returns 2
            // without touching the database.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: BrineTia add-sibling BARCODE MAILERID | delete-sibling BARCODE | merge-replace DELETED SURVIVOR | reprint-tray PIECEBARCODE");
                return 2;
            }
            // The constructor call sits outside the try, so a failure while opening the connection
            // is not caught by the handler below; the using disposes api on every return inside
            // the block.
            using (var api = new APIwbDB(new DbHelperInstance().GetWbDBServerInstanceName(null, dbHelper.InstanceTypes.NPS)))
            {
                try
                {
                    switch (args[0])
                    {
                        case "add-sibling":
                            // MAILERID is optional and is passed as an empty string when it is
                            // missing; the same rule applies to SURVIVORBARCODE in merge-replace.
                            var sibling = api.AddSibling(args[1], args.Length > 2 ? args[2] : "");
                            Console.WriteLine("New sibling: " + sibling.IMB24Barcode + " (parent container " + sibling.SiblingParentContainerID + ")");
                            break;
                        case "delete-sibling":
                            Console.WriteLine("Deleted: " + api.DeleteSibling(args[1]));
                            break;
                        case "merge-replace":
                            Console.WriteLine("Merged: " + api.MergeReplaceBarcode(args[1], args.Length > 2 ? args[2] : ""));
                            break;
                        case "reprint-tray":
                            foreach (var tray in api.ReprintTray(args[1]).ReprintTrays)
                                Console.WriteLine(tray.IMB24Barcode + "  " + tray.LabelDestLine1 + " / " + tray.LabelContentLine1 + "  " + tray.AutoRoute);
                            break;
                        // The job name is checked only after the connection is open, so an unknown
                        // job still opens and disposes it.
                        default:
                            Console.Error.WriteLine("unknown job: " + args[0]);
                            return 2;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Error: " + ex.Message);
                    return 1;
                }
            }
        }
    }
}
