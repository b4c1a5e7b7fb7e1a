/*
 * Holds barcode decoder settings for editing as nested properties. The outer DecoderParams class
 * has one DisabledEnabled switch per symbology, and most symbologies also get a companion nested
 * object with their own options. The constructor builds each companion object once and exposes it
 * through a get-only property. Callers and property editors therefore change options by mutating
 * those objects, not by swapping them. Every property is a plain backing-field pair with no
 * validation or change notification, so values are read back exactly as set, and nothing here
 * applies them to a device.
 */
namespace Barcode
{
    using System.ComponentModel;

    /// <summary>
    /// ExpandableObjectConverter makes a PropertyGrid or designer show an instance as a collapsible
    /// node whose child rows are its public properties. Each nested class below carries the same
    /// attribute, so its options expand as a sub-node under the owning DecoderParams row.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DecoderParams
    {
        /// <summary>
        /// Creates the nine companion option objects before any caller can read them. This must
        /// happen here because the ...Params properties have no setter and can only be assigned in
        /// a constructor. Afterwards each ...Params getter returns the same non-null instance for
        /// the life of this object. The switch fields are not touched and start at
        /// default(DisabledEnabled).
        /// </summary>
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
        /// Backing field for the UPCE0 switch. Like every switch field in this class, it is stored
        /// apart from the matching ...Params object. Changing the switch therefore leaves that
        /// object's options intact, and setting it back finds them unchanged.
        /// </summary>
        private DisabledEnabled m_UPCE0;

        public DisabledEnabled UPCE0
        {
            get
            {
                return m_UPCE0;
            }
            set
            {
                m_UPCE0 = value;
            }
        }

        /// <summary>
        /// Get-only auto-property: a caller can change UPCE0Params.Preamble or ConvertToUPCA but
        /// cannot replace the object. Any reference to it taken earlier keeps seeing later edits.
        /// </summary>
        public dpUPCE0 UPCE0Params
        {
            get;
        }

        private DisabledEnabled m_UPCA;

        public DisabledEnabled UPCA
        {
            get
            {
                return m_UPCA;
            }
            set
            {
                m_UPCA = value;
            }
        }

        public dpUPCA UPCAParams
        {
            get;
        }

        private DisabledEnabled m_EAN8;

        public DisabledEnabled EAN8
        {
            get
            {
                return m_EAN8;
            }
            set
            {
                m_EAN8 = value;
            }
        }

        public dpEAN8 EAN8Params
        {
            get;
        }

        /// <summary>
        /// EAN13 is the only switch here without a companion ...Params object, so this value is its
        /// whole configuration in this class.
        /// </summary>
        private DisabledEnabled m_EAN13;

        public DisabledEnabled EAN13
        {
            get
            {
                return m_EAN13;
            }
            set
            {
                m_EAN13 = value;
            }
        }

        private DisabledEnabled m_CODABAR;

        public DisabledEnabled CODABAR
        {
            get
            {
                return m_CODABAR;
            }
            set
            {
                m_CODABAR = value;
            }
        }

        public dpCODABAR CODABARParams
        {
            get;
        }

        private DisabledEnabled m_MSI;

        public DisabledEnabled MSI
        {
            get
            {
                return m_MSI;
            }
            set
            {
                m_MSI = value;
            }
        }

        public dpMSI MSIParams
        {
            get;
        }

        private DisabledEnabled m_CODE39;

        public DisabledEnabled CODE39
        {
            get
            {
                return m_CODE39;
            }
            set
            {
                m_CODE39 = value;
            }
        }

        /// <summary>
        /// Content visibility tells the designer's code serializer to write out the property values
        /// inside this object rather than an assignment to CODE39Params itself, which a get-only
        /// property could not accept.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public dpCODE39 CODE39Params
        {
            get;
        }

        private DisabledEnabled m_D2OF5;

        public DisabledEnabled D2OF5
        {
            get
            {
                return m_D2OF5;
            }
            set
            {
                m_D2OF5 = value;
            }
        }

        public dpD2OF5 D2OF5Params
        {
            get;
        }

        private DisabledEnabled m_I2OF5;

        public DisabledEnabled I2OF5
        {
            get
            {
                return m_I2OF5;
            }
            set
            {
                m_I2OF5 = value;
            }
        }

        public dpI2OF5 I2OF5Params
        {
            get;
        }

        /// <summary>
        /// The CODE128 switch and the flags inside CODE128Params are independent fields. EAN128 or
        /// ISBT128 can be true whatever this switch holds, so code deciding what is active must
        /// read both.
        /// </summary>
        private DisabledEnabled m_CODE128;

        public DisabledEnabled CODE128
        {
            get
            {
                return m_CODE128;
            }
            set
            {
                m_CODE128 = value;
            }
        }

        public dpCODE128 CODE128Params
        {
            get;
        }

        /// <summary>
        /// The constructor body is empty, so a new instance starts with Redundancy and
        /// ReportCheckDigit false and CheckDigitCount at default(Code11CheckDigitCount).
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE11
        {
            public dpCODE11()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            private Symbol.Barcode.Code11CheckDigitCount m_CheckDigitCount;

            public Symbol.Barcode.Code11CheckDigitCount CheckDigitCount
            {
                get
                {
                    return m_CheckDigitCount;
                }
                set
                {
                    m_CheckDigitCount = value;
                }
            }

            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }
        }

        /// <summary>
        /// Four independent flags, all false on construction. No setter looks at the others, so any
        /// combination of EAN128, ISBT128 and Other128, including all or none, is stored as given.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE128
        {
            public dpCODE128()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            private bool m_EAN128;

            public bool EAN128
            {
                get
                {
                    return m_EAN128;
                }
                set
                {
                    m_EAN128 = value;
                }
            }

            private bool m_ISBT128;

            public bool ISBT128
            {
                get
                {
                    return m_ISBT128;
                }
                set
                {
                    m_ISBT128 = value;
                }
            }

            private bool m_Other128;

            public bool Other128
            {
                get
                {
                    return m_Other128;
                }
                set
                {
                    m_Other128 = value;
                }
            }
        }

        /// <summary>
        /// Seven independent flags, all false on construction.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODE39
        {
            public dpCODE39()
            {
            }

            private bool m_VerifyCheckDigit;

            public bool VerifyCheckDigit
            {
                get
                {
                    return m_VerifyCheckDigit;
                }
                set
                {
                    m_VerifyCheckDigit = value;
                }
            }

            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }

            private bool m_Concatenation;

            public bool Concatenation
            {
                get
                {
                    return m_Concatenation;
                }
                set
                {
                    m_Concatenation = value;
                }
            }

            private bool m_FullAscii;

            public bool FullAscii
            {
                get
                {
                    return m_FullAscii;
                }
                set
                {
                    m_FullAscii = value;
                }
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            /// <summary>
            /// ConvertToCode32 and Code32Prefix are separate fields. Code32Prefix keeps whatever it
            /// was set to even while ConvertToCode32 is false, and this class does not tie the two
            /// together.
            /// </summary>
            private bool m_ConvertToCode32;

            public bool ConvertToCode32
            {
                get
                {
                    return m_ConvertToCode32;
                }
                set
                {
                    m_ConvertToCode32 = value;
                }
            }

            private bool m_Code32Prefix;

            public bool Code32Prefix
            {
                get
                {
                    return m_Code32Prefix;
                }
                set
                {
                    m_Code32Prefix = value;
                }
            }
        }

        /// <summary>
        /// Three flags, all false initially. ClsiEditing and NotisEditing can both be true at once,
        /// because neither setter checks the other.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpCODABAR
        {
            public dpCODABAR()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            private bool m_ClsiEditing;

            public bool ClsiEditing
            {
                get
                {
                    return m_ClsiEditing;
                }
                set
                {
                    m_ClsiEditing = value;
                }
            }

            private bool m_NotisEditing;

            public bool NotisEditing
            {
                get
                {
                    return m_NotisEditing;
                }
                set
                {
                    m_NotisEditing = value;
                }
            }
        }

        /// <summary>
        /// Holds only a Redundancy flag, false until set, reached through
        /// DecoderParams.D2OF5Params.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpD2OF5
        {
            public dpD2OF5()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }
        }

        /// <summary>
        /// ConvertToEAN13 here is a different field from dpI2OF5.ConvertToEAN13, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpEAN8
        {
            public dpEAN8()
            {
            }

            private bool m_ConvertToEAN13;

            public bool ConvertToEAN13
            {
                get
                {
                    return m_ConvertToEAN13;
                }
                set
                {
                    m_ConvertToEAN13 = value;
                }
            }
        }

        /// <summary>
        /// Mixes three flags with a Symbol.Barcode enum. Per C# rules, CheckDigitScheme starts at
        /// the enum's zero value, which is the member defined as 0, or an unnamed value if there is
        /// none.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpI2OF5
        {
            public dpI2OF5()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            private Symbol.Barcode.I2of5CheckDigitScheme m_CheckDigitScheme;

            public Symbol.Barcode.I2of5CheckDigitScheme CheckDigitScheme
            {
                get
                {
                    return m_CheckDigitScheme;
                }
                set
                {
                    m_CheckDigitScheme = value;
                }
            }

            /// <summary>
            /// ReportCheckDigit is stored without regard to CheckDigitScheme; setting it does not
            /// check whether any scheme is selected.
            /// </summary>
            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }

            private bool m_ConvertToEAN13;

            public bool ConvertToEAN13
            {
                get
                {
                    return m_ConvertToEAN13;
                }
                set
                {
                    m_ConvertToEAN13 = value;
                }
            }
        }

        /// <summary>
        /// Pairs two Symbol.Barcode enums with two flags. The enum setters accept any value of
        /// their type, including numbers with no named member, because C# does not range-check enum
        /// assignments.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpMSI
        {
            public dpMSI()
            {
            }

            private bool m_Redundancy;

            public bool Redundancy
            {
                get
                {
                    return m_Redundancy;
                }
                set
                {
                    m_Redundancy = value;
                }
            }

            private Symbol.Barcode.MsiCheckDigitCount m_CheckDigitCount;

            public Symbol.Barcode.MsiCheckDigitCount CheckDigitCount
            {
                get
                {
                    return m_CheckDigitCount;
                }
                set
                {
                    m_CheckDigitCount = value;
                }
            }

            /// <summary>
            /// CheckDigitScheme and CheckDigitCount are separate fields, so a combination such as a
            /// scheme chosen while the count stays at its default is stored without complaint.
            /// </summary>
            private Symbol.Barcode.MsiCheckDigitScheme m_CheckDigitScheme;

            public Symbol.Barcode.MsiCheckDigitScheme CheckDigitScheme
            {
                get
                {
                    return m_CheckDigitScheme;
                }
                set
                {
                    m_CheckDigitScheme = value;
                }
            }

            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }
        }

        /// <summary>
        /// Declares no properties. An instance shown in a property grid expands to an empty node,
        /// and setting anything on it is impossible.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpPDF417
        {
            public dpPDF417()
            {
            }
        }

        /// <summary>
        /// A new instance has ReportCheckDigit false and Preamble at default(PreambleType) until a
        /// caller or editor sets them.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpUPCA
        {
            public dpUPCA()
            {
            }

            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }

            private Symbol.Barcode.PreambleType m_Preamble;

            public Symbol.Barcode.PreambleType Preamble
            {
                get
                {
                    return m_Preamble;
                }
                set
                {
                    m_Preamble = value;
                }
            }
        }

        /// <summary>
        /// Repeats dpUPCA's ReportCheckDigit and Preamble as its own fields, so UPCE0 and UPCA
        /// settings are edited independently even where the names match. ConvertToUPCA is the extra
        /// option.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class dpUPCE0
        {
            public dpUPCE0()
            {
            }

            private bool m_ReportCheckDigit;

            public bool ReportCheckDigit
            {
                get
                {
                    return m_ReportCheckDigit;
                }
                set
                {
                    m_ReportCheckDigit = value;
                }
            }

            private Symbol.Barcode.PreambleType m_Preamble;

            public Symbol.Barcode.PreambleType Preamble
            {
                get
                {
                    return m_Preamble;
                }
                set
                {
                    m_Preamble = value;
                }
            }

            /// <summary>
            /// False on construction. Like every flag here, it is only stored, and its effect comes
            /// from whatever code reads UPCE0Params.
            /// </summary>
            private bool m_ConvertToUPCA;

            public bool ConvertToUPCA
            {
                get
                {
                    return m_ConvertToUPCA;
                }
                set
                {
                    m_ConvertToUPCA = value;
                }
            }
        }
    }
}
