namespace ValdaLor.Sources {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MainResource {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal MainResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new System.Resources.ResourceManager(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014718835), typeof(MainResource).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AddCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(264320394 ^ 264316978), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] B_Koodak {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290642324), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] B_Yekan {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898020640), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        internal static byte[] B_Yekan_En {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79512364), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CancleCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354214854), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CopyCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1524631828 ^ 1524635424), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DeleteCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1674160567 ^ 1674164197), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DownCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123090632), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EditCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785272478), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ExcelCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-486045973 ^ -486041509), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap InfoCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884823272), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinkBlueCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1447767909 ^ 1447768459), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinkGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-690839235 ^ -690831831), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinkOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826242217), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LinkPurpleCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-72017439 ^ -72022393), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NotDownCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047981207), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NotUpCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-27293061 ^ -27290161), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OkCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642308505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PdfCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244800312), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054263643), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintGreen_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377299925), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735226104), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintOrange_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865665040), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830816851), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintRollCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009071082), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SettingsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1553791176 ^ 1553782830), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SmsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534208817), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StarCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919899726), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UpCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(148904906 ^ 148912780), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UpOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462828310), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WaitCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419706305), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BirthdayCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047974563), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CashCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(~307172915 ^ -307181562), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FormingCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120943320), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SansCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-369521761 ^ -369514093), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PersonCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1674160567 ^ 1674152861), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MellatCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155926069), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MelliCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151677988), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MarkaziCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409163409), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ReportCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021421941), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Bimeh_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(237625218 ^ 237632854), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Taxation_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringDecoder.Lookup(1674160567 ^ 1674152799), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
