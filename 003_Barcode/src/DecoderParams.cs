namespace Barcode
{
    using System.ComponentModel;

    /// <summary>
    /// ExpandableObjectConverter makes the property grid show this object as an expandable node,
    /// with one child row per barcode setting.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DecoderParams
    {
        public DecoderParams()
        {
            UPCE0Params = new dpUPCE0();
            UPCAParams = new dpUPCA();
            EAN8Params = new dpEAN8();
            CODABARParams = new dpCODABAR();
            MSIParams = new dpMSI();
            CODE39Params = new dpCODE39();
            D2OF5Params = new dpD2OF5();
            I2OF5Params = new dpI2OF5();
            CODE128Params = new dpCODE128();
        }

        /// <summary>
        /// Each barcode type is a pair of entries: an on/off switch typed DisabledEnabled, and, for
        /// most types, a matching Params object with that type's options.
        /// </summary>
        public DisabledEnabled UPCE0
        {
            set
            {
            }
        }

        /// <summary>
        /// The option objects are exposed through getters only, so the grid edits their members in
        /// place rather than swapping in a new object.
        /// </summary>
        public dpUPCE0 UPCE0Params
        {
            get;
        }

        public DisabledEnabled UPCA
        {
            set
            {
            }
        }

        public dpUPCA UPCAParams
        {
            get;
        }

        public DisabledEnabled EAN8
        {
            set
            {
            }
        }

        public dpEAN8 EAN8Params
        {
            get;
        }

        public DisabledEnabled EAN13
        {
            set
            {
            }
        }

        public DisabledEnabled CODABAR
        {
            set
            {
            }
        }

        public dpCODABAR CODABARParams
        {
            get;
        }

        public DisabledEnabled MSI
        {
            set
            {
            }
        }

        public dpMSI MSIParams
        {
            get;
        }

        public DisabledEnabled CODE39
        {
            set
            {
            }
        }

        /// <summary>
        /// Content makes the form designer write out the members of the nested CODE39 object in
        /// generated code. The default would assign the property itself, and this property has no
        /// setter, so only its members can be persisted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public dpCODE39 CODE39Params
        {
            get;
        }

        public DisabledEnabled D2OF5
        {
            set
            {
            }
        }

        public dpD2OF5 D2OF5Params
        {
            get;
        }

        public DisabledEnabled I2OF5
        {
            set
            {
            }
        }

        public dpI2OF5 I2OF5Params
        {
            get;
        }

        public DisabledEnabled CODE128
        {
            set
            {
            }
        }

        public dpCODE128 CODE128Params
        {
            get;
        }

        /// <summary>
        /// Each nested option class carries its own ExpandableObjectConverter, so its rows open
        /// under the parent entry instead of showing as a single type-name string.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE11
        {
            public dpCODE11()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            /// <summary>
            /// The check digit count is an enum from the Symbol.Barcode library, so the property
            /// grid offers its values as a drop-down list.
            /// </summary>
            public Symbol.Barcode.Code11CheckDigitCount CheckDigitCount
            {
                set
                {
                }
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE128
        {
            public dpCODE128()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            public bool EAN128
            {
                set
                {
                }
            }

            public bool ISBT128
            {
                set
                {
                }
            }

            public bool Other128
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE39
        {
            public dpCODE39()
            {
            }

            public bool VerifyCheckDigit
            {
                set
                {
                }
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }

            public bool Concatenation
            {
                set
                {
                }
            }

            public bool FullAscii
            {
                set
                {
                }
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            public bool ConvertToCode32
            {
                set
                {
                }
            }

            public bool Code32Prefix
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODABAR
        {
            public dpCODABAR()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            public bool ClsiEditing
            {
                set
                {
                }
            }

            public bool NotisEditing
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpD2OF5
        {
            public dpD2OF5()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpEAN8
        {
            public dpEAN8()
            {
            }

            public bool ConvertToEAN13
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpI2OF5
        {
            public dpI2OF5()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            /// <summary>
            /// This is an enum from the Symbol.Barcode library, so the grid offers its values as a
            /// drop-down list, just as it does for the check digit counts.
            /// </summary>
            public Symbol.Barcode.I2of5CheckDigitScheme CheckDigitScheme
            {
                set
                {
                }
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }

            public bool ConvertToEAN13
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpMSI
        {
            public dpMSI()
            {
            }

            public bool Redundancy
            {
                set
                {
                }
            }

            public Symbol.Barcode.MsiCheckDigitCount CheckDigitCount
            {
                set
                {
                }
            }

            /// <summary>
            /// The scheme is separate from the count above, and each is chosen from its own
            /// Symbol.Barcode enum.
            /// </summary>
            public Symbol.Barcode.MsiCheckDigitScheme CheckDigitScheme
            {
                set
                {
                }
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpPDF417
        {
            public dpPDF417()
            {
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpUPCA
        {
            public dpUPCA()
            {
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }

            /// <summary>
            /// PreambleType comes from the Symbol.Barcode library, and the grid lists its members
            /// as the choices.
            /// </summary>
            public Symbol.Barcode.PreambleType Preamble
            {
                set
                {
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpUPCE0
        {
            public dpUPCE0()
            {
            }

            public bool ReportCheckDigit
            {
                set
                {
                }
            }

            /// <summary>
            /// The preamble choice uses the same PreambleType enum as in the UPC-A options.
            /// </summary>
            public Symbol.Barcode.PreambleType Preamble
            {
                set
                {
                }
            }

            public bool ConvertToUPCA
            {
                set
                {
                }
            }
        }
    }
}
