using System;
using daltebex.brineTia;

namespace BrineTia
{
    /// <summary>
    /// Calls 016's IMb container jobs on the wbDB of a SQL Server instance:
    ///   BrineTia SERVER add-sibling BARCODE MAILERID
    ///   BrineTia SERVER delete-sibling BARCODE
    ///   BrineTia SERVER merge-replace DELETEDBARCODE SURVIVORBARCODE
    ///   BrineTia SERVER reprint-tray PIECEBARCODE
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: BrineTia SERVER add-sibling BARCODE MAILERID | delete-sibling BARCODE | merge-replace DELETED SURVIVOR | reprint-tray PIECEBARCODE");
                return 2;
            }
            using (var api = new APIwbDB(args[0]))
            {
                try
                {
                    switch (args[1])
                    {
                        case "add-sibling":
                            var sibling = api.AddSibling(args[2], args.Length > 3 ? args[3] : "");
                            Console.WriteLine("New sibling: " + sibling.IMB24Barcode + " (parent container " + sibling.SiblingParentContainerID + ")");
                            break;
                        case "delete-sibling":
                            Console.WriteLine("Deleted: " + api.DeleteSibling(args[2]));
                            break;
                        case "merge-replace":
                            Console.WriteLine("Merged: " + api.MergeReplaceBarcode(args[2], args.Length > 3 ? args[3] : ""));
                            break;
                        case "reprint-tray":
                            foreach (var tray in api.ReprintTray(args[2]).ReprintTrays)
                                Console.WriteLine(tray.IMB24Barcode + "  " + tray.LabelDestLine1 + " / " + tray.LabelContentLine1 + "  " + tray.AutoRoute);
                            break;
                        default:
                            Console.Error.WriteLine("unknown job: " + args[1]);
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
