/*
 * Holds the definition of one fixed-width field: its name, character width, field code, decimal
 * place count and field type, each a plain read-write property with no validation.
 */
using System;

namespace daltebex.UtilX.Converter {


    public class Column {
        
        private string _Name;
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _Width;
        public int Width {
            get { return _Width; }
            set { _Width = value; }
        }

        private string _FieldCode;
        public string FieldCode {
            get { return _FieldCode; }
            set { _FieldCode = value; }
        }
        
        private int _DecimalPlace;
        public int DecimalPlace {
            get { return _DecimalPlace; }
            set { _DecimalPlace = value; }
        }

        private FieldType _FieldType;
        public FieldType FieldType {
            get { return _FieldType; }
            set { _FieldType = value; }
        }

        /// <summary>
        /// Name-only form: it uses an empty field code, zero decimal places and String type, with
        /// the width taken as given. ColumnSet always passes 0 here.
        /// </summary>
        public Column(string name, int width)
            : this(name, width, "", 0, FieldType.String) {
        }

        public Column(string name, int width, string fieldCode, int decimalPlace, FieldType fieldType) {
            this._Name = name;
            this._Width = width;
            this._FieldCode = fieldCode;
            this._DecimalPlace = decimalPlace;
            this._FieldType = fieldType;
        }

    } // Column
} // daltebex.UtilX.Converter
