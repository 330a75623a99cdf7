using System;
using System.Linq;
using System.Text;
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// This is an abstract class for barcodes.
    /// </summary>
    /// <remarks><para>
    /// A barcode consists of two main processes; encoding the barcode, and drawing
    /// the barcode. This class combines these to to processes by delegating each to
    /// (<see cref="wbBarcodeEncoder"/> and <see cref="wbBarcodeDrawer"/>) to process
    /// a full process of encoding and drawing.
    /// </para><para>
    /// A wbBarcode objects, once the database/system-text has been entered and validated, can
    /// then be converted to a bitmap image. The method <see cref="GetBarcode"/> or
    /// <see cref="CreateImage"/> prepare this. The first option returns the
    /// resulting barcode (see <see cref="Image"/>), while the second also holds the bitmap
    /// internally, placing it in the field <b>Image</b>.
    /// </para><para>
    /// During usage, first validation is perform using <see cref="Validate"/>, which
    /// can be perform manually, or automatically (see property <see cref="AutoValidationOn"/>).    
    /// The code is translated (encoded) from input <see cref="Text"/> using <see cref="GenerateCode"/>.
    /// and then drawn to a bitmap using <see cref="GenerateBarcode"/>).
    /// wbBarcode therefore has three main phases, Validation, Encoding and Drawing.
    /// While wbBarcode leans on the descendant classes of <see cref="wbBarcodeEncoder"/>
    /// and <see cref="wbBarcodeDrawer"/> to perform Encoding and Drawing, it directly
    /// handles validation.
    /// </para></remarks>
    public abstract class wbBarcode
    {
        #region Member Variables
        /// <summary>
        /// text is the input. value is the encoded form that GenerateCode produces and the drawer
        /// receives.
        /// </summary>
        protected string text;
        protected string value;
        private bool autoValidationOn = true;
        /// <summary>
        /// Stays false until Validate runs.
        /// </summary>
        protected bool valid;
        public wbBarcodeDrawer drawer;
        protected wbBarcodeEncoder encoder;
        #endregion

        #region Properties
        /// <summary>
        /// Get/set the original system text to be translated in to the barcode. Each type of barcode
        /// (see <see cref="wbBarcode"/> descendants) has their own system text definition (see e.g. <see cref="Code128"/>).
        /// Validate (via <see cref="AutoValidationOn"/>) to ensure that this text can be decoded electronically. If AutoValidation
        /// is off then when GetBarcode is called the barcode will be invalid.
        /// </summary>
        public String Text
        {
            get { return text; }
            set 
            { 
                // Validate uses the encoder, so Text can be set only after a derived constructor
                // has assigned it.
                text = value;
                if (autoValidationOn)
                {
                    Validate();
                }
            }
        }

        /// <summary>
        /// Get/set the font to display text, for barcodes where this option is available.
        /// Note that the Height and Width of the font determine the faithfulness of the bitmap image
        /// being drawn. Use a fine font with big width and height. The bitmap pixel by pixel information
        /// is determined by the maximum width and height of the text font.
        /// </summary>
        public Font TextFont
        {
            // drawer and encoder are assigned by each derived constructor. These properties only
            // pass through to them.
            get { return drawer.TextFont; }
            set { drawer.TextFont = value;}
        }

        /// <summary>
        /// Set the horizontal alignment of the human-readable text, for for barcodes where this option is available.
        /// </summary>
        public HAlignment TextHAlignment
        {
            set { this.drawer.TextHAlignment = value; }
        }


        /// <summary>
        /// Get/set whether to use an auto-generated check digit (usually only used
        /// when encoding to MOD-10 equivalent barcodes).
        /// </summary>
        public Boolean UseCheckCode
        {
            get { return this.encoder.UseCheckCode; }
            set { this.encoder.UseCheckCode = value; }
        }

        /// <summary>
        /// Get / set whether or not the system text is displayed under the barcode.
        /// </summary>
        public bool ShowText
        {
            get
            {
                return this.drawer.ShowText;
            }
            set
            {
                this.drawer.ShowText = value;
            }
        }

        /// <summary>
        /// Get / set the bar height/expansion ratio.
        /// </summary>
        public float Ratio
        {
            get
            {
                return this.drawer.Ratio;
            }
            set
            {
                this.drawer.Ratio = value;
            }
        }

        /// <summary>
        /// Get / set the rotation and flip of the barcode image
        /// </summary>
        public RotateFlipType RotateFlip
        {
            get
            {
                return this.drawer.RotateFlip;
            }
            set
            {
                this.drawer.RotateFlip = value;
            }
        }
        public Bitmap Image { get; private set; }

        /// <summary>
        /// Used to check if the barcode passed validation, i.e. text can be decoded.
        /// </summary>
        public bool Valid
        {
            get { return valid; }
        }

        /// <summary>
        /// Determines whether to automatically validate. Set to true by default.
        /// </summary>
        public bool AutoValidationOn
        {
            get
            {
                return autoValidationOn;
            }
            set
            {
                // Changing this does not revalidate the current text. When it is off, GetBarcode
                // and CreateImage validate on each call.
                this.autoValidationOn = value;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Produces a barcode bitmap. First if validation is not in automatic mode
        /// the method validates by calling <see cref="Validate"/>. If the text is
        /// valid (see <see cref="Valid"/>) then the properties are passed to the
        /// encoders and drawers to produce the bitmap. If the text is invalid, then
        /// a null image is returned as a bitmap.
        /// </summary>
        /// <returns>a new bitmap of the coded barcode image</returns>
        public virtual Bitmap GetBarcode()
        {
            // With auto validation on, valid already reflects the last Text assignment.
            if (!this.autoValidationOn)
            {
                this.Validate();
            }
            // Invalid text yields the drawer's null image instead of throwing.
            if (this.valid)
            {
                // Encoding runs on every call, so the drawn value always matches the current text.
                GenerateCode();
                return GenerateBarcode(this.value);
            }
            else return drawer.NullImage();
        }

        /// <summary>
        /// Determines whether or not the drawer converts the barcode image bitmap to
        /// BW format. If it has been already converted then no further action is performed,
        /// so call this method only once on a bitmap to avoid changes.
        /// </summary>
        public bool ConvertToBW { get; set; }

        /// <summary>
        /// Produces a barcode bitmap, placed internally in the field <see cref="Image"/>. First if
        /// validation is not in automatic mode
        /// the method validates by calling <see cref="Validate"/>. If the text is
        /// valid (see <see cref="Valid"/>) then the properties are passed to the
        /// encoders and drawers to produce the bitmap. If the barcode is invalid
        /// (<see cref="Valid"/> is false) the field <see cref="Image"/> is left unchanged.
        /// </summary>
        public virtual void CreateImage()
        {
            if (!this.autoValidationOn)
            {
                this.Validate();
            }
            if (this.valid)
            {
                GenerateCode();
                // Invalid text leaves Image unchanged, so it may still show an earlier text's
                // barcode.
                this.Image = GenerateBarcode(this.value);
            }
        }

        /// <summary>
        /// Validate that the <see cref="Text"/> field is valid, i.e. that it is
        /// encodable. Validation is called when text is assigned if <see cref="AutoValidationOn"/>
        /// is on, otherwise when the barcode is produced. The result is placed
        /// in field <see cref="Valid"/>
        /// </summary>
        protected virtual void Validate()
        {
            // Derived classes may override this. The data matrix barcode sets valid without asking
            // the encoder.
            this.valid = this.encoder.CheckTextCode(this.text);
        }

        /// <summary>
        /// Called when encoding (from text to electronic code).
        /// </summary>
        protected virtual void GenerateCode()
        {
            this.value = this.encoder.GenerateCode(this.text);
        }

        /// <summary>
        /// Passes the actual encoded text to the Drawer (<see cref="wbBarcodeDrawer"/>) to produce a
        /// bitmap image of the barcode.
        /// </summary>
        /// <param name="value">the encoded code</param>
        /// <returns>a bitmap of the barcode</returns>
        protected virtual Bitmap GenerateBarcode(string value)
        {
            // Human-readable text comes from the input text, not the encoded value.
            drawer.Text = GetHumanReadableText(text);
            drawer.Value = value;
            return drawer.Draw(ConvertToBW);
        }

        /// <summary>
        /// Some barcodes have a readable text to them (such as Postnet/USPS) and some barcodes
        /// it is the full text (and it is usually exactly as input system text). This overridable
        /// method handles the conversion from system text to human-readable. The default delegates
        /// to the encoder.
        /// </summary>
        /// <param name="text">the system text</param>
        /// <returns>a human-readable text of the barcode</returns>
        public virtual string GetHumanReadableText(string text)
        {
            return encoder.GetHumanReadableText(text);
        }

        /// <summary>
        /// Returns the current set text's human-readable equivalent.
        /// </summary>
        /// <returns>the text's human-readable equivalent</returns>
        public string GetHumanReadableText()
        {
            // Same as the overload above, applied to the current Text.
            return this.encoder.GetHumanReadableText(this.Text);
        }
        #endregion
    }
}
