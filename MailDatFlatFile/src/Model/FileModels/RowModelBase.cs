using System;
using System.Collections.Generic;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// One record of a Mail.dat file: its field values keyed by the field code ("1001"). A field
    /// the record does not hold reads as null. A row flagged IgnoreRow is not written.
    /// </summary>
    public abstract class RowModelBase
    {
        public DefaultDictionary<string, string> Data { get; protected set; } = new DefaultDictionary<string, string>();

        public string this[string code]
        {
            get { return Data[code]; }
            set { Data[code] = value; }
        }

        public bool IgnoreRow { get; set; }

        /// <summary>
        /// Takes the values of a read record by column name (the field code), without the
        /// padding of the fixed-width columns, and lets the row set itself up.
        /// </summary>
        public virtual RowModelBase Initialize(Dictionary<ColumnDefinition, String> data)
        {
            Data.Clear();
            IgnoreRow = false;
            foreach (var item in data)
            {
                if (item.Key.Name != null)
                    Data[item.Key.Name] = item.Value?.Trim();
            }
            OnInitialize();
            return this;
        }

        /// <summary>
        /// Starts a new, empty row (fields are then set one by one).
        /// </summary>
        public RowModelBase Initialize()
        {
            Data.Clear();
            IgnoreRow = false;
            OnInitialize();
            return this;
        }

        protected virtual void OnInitialize()
        {
        }

        public virtual bool TryFixErrors()
        {
            return true;
        }

        public void Validate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            OnValidate(complianceLevel, rowNum, mdStream, mdTable, mdVersion, depReferences, validationData, vHelper);
        }

        public virtual void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
        }
    }

    /// <summary>
    /// A record of any Mail.dat file, read without a typed model (split and convert pass rows
    /// through as they are).
    /// </summary>
    public class RowModelAny : RowModelBase
    {
    }
}
