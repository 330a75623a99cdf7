/*
 * Rejects a row unless its column named 9999 holds #, throwing NotSupportedException before base
 * initialization. A row without that column also fails, because its lookup yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MailDatFlatFile.Model.FileModels
{
    public abstract class RowModelMailDataBase : RowModelBase
    {
        public override RowModelBase Initialize(Dictionary<ColumnDefinition, String> data)
        {
            if (data.FirstOrDefault(p => p.Key.Name == "9999").Value != "#")
            {
                throw new NotSupportedException("Mail.dat file has wrong format, no Closing Character found");
            }
            return base.Initialize(data);
        }
    }
}
