/*
 * Serves images and text stored in this assembly's embedded resources, each fetched by a fixed
 * string key. Every member reads through the ResourceManager property and passes the static
 * culture field. ResourceManager builds one manager the first time it is read and keeps it in a
 * static field. Because the culture is shared, setting Culture once changes what every later
 * lookup returns. Image members cast the fetched object to Bitmap, and string members ask the
 * manager for text directly. Nothing is cached here beyond the manager itself, and no call order
 * is needed because the manager is created on demand.
 */
namespace Fenmeria.GDPro.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        /// <summary>
        /// Holds the manager once it is built. It stays null until the first read of
        /// ResourceManager, and that null is the only signal the getter uses to decide whether to
        /// build one. Nothing here resets it, so the same manager serves every lookup from then on.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture handed to every lookup in this class. It starts null, and a null culture makes
        /// the manager use the calling thread's current UI culture. Until Culture is set, two
        /// threads with different UI cultures can therefore get different text or images for the
        /// same key.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Every member is static, so no lookup needs an instance. This constructor only lets code
        /// inside this assembly create one.
        /// </summary>
        internal Resources() {
        }
        /// <summary>
        /// Marked Advanced so editors may leave it out of default completion lists. It stays
        /// callable from anywhere in the assembly, and every image and string member below goes
        /// through it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests for null without going through any equality operator. A
                // null field means no manager has been built yet, so only the first read, or reads
                // that arrive before the field is stored, reach the construction below.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name has to equal the manifest name of the embedded resources, and
                    // the assembly argument tells the manager where to find them and their
                    // satellite assemblies. Example: with Culture set to de-DE, a lookup tries
                    // de-DE, then de, then the neutral resources in this assembly, and takes the
                    // first entry found. If no neutral resources exist under this base name,
                    // lookups throw MissingManifestResourceException instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fenmeria.GDPro.Properties.Resources", typeof(Fenmeria.GDPro.Properties.Resources).Assembly);
                    // Stored only after construction has finished, so every later read returns
                    // this same manager instead of building another.
                    resourceMan = temp;
                }
                // From here on the getter does no work beyond returning the stored manager, so
                // repeated reads are cheap.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Also kept out of default completion lists. Reading it returns whatever was last
        /// assigned, or null if nothing was, and it reports nothing about the thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // The new value applies to the next lookup by any member. Bitmaps and strings
                // fetched earlier keep the content of the culture they came from. Assigning null
                // goes back to following each calling thread's current UI culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every image member follows this shape: fetch by key with the shared culture, then cast
        /// to Bitmap. The key is matched exactly and has no tie to the method name. Renaming the
        /// method leaves the lookup unchanged, but renaming the resource entry without changing
        /// this string breaks it.
        /// </summary>
        internal static System.Drawing.Bitmap GetImage01() {
            // When no entry with this key exists in the chosen culture or any of its fallbacks,
            // GetObject returns null instead of throwing.
            object obj = ResourceManager.GetObject("dd", resourceCulture);
            // Casting null gives null, so a missing image reaches the caller as null. An entry
            // that exists but holds something other than a Bitmap makes this cast throw
            // InvalidCastException.
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage02() {
            // As in all of GetImage01 through GetImage69, the key is a name unrelated to the
            // method's number. Callers refer to the method, while the resource file refers to the
            // key.
            object obj = ResourceManager.GetObject("Hcameraaudio", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage03() {
            // The class keeps no reference to the returned image, and each call asks the manager
            // again. A caller that uses the same image many times can hold on to the result
            // instead of calling again.
            object obj = ResourceManager.GetObject("Hcoolingfan", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage04() {
            object obj = ResourceManager.GetObject("Hcpuandgraphics", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage05() {
            object obj = ResourceManager.GetObject("Hed", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage06() {
            object obj = ResourceManager.GetObject("Hgaugepanel", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage07() {
            object obj = ResourceManager.GetObject("Hgraphconfiguration", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage08() {
            object obj = ResourceManager.GetObject("Hgraphwatchdog", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage09() {
            object obj = ResourceManager.GetObject("Hlight", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage10() {
            object obj = ResourceManager.GetObject("Hmem", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage11() {
            // A key may contain characters, such as this hyphen, that a member name cannot,
            // because it is only a string handed to the manager.
            object obj = ResourceManager.GetObject("Hmulti-display", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage12() {
            // Key casing matters. The manager compares keys case-sensitively unless its IgnoreCase
            // is turned on, and nothing in this class turns it on, so HMyLocation and a key
            // spelled with different capitals would be separate entries.
            object obj = ResourceManager.GetObject("HMyLocation", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage13() {
            object obj = ResourceManager.GetObject("HQSSettings", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage14() {
            object obj = ResourceManager.GetObject("Hscholeditor", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage15() {
            object obj = ResourceManager.GetObject("Hscreendisplaysetup", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage16() {
            object obj = ResourceManager.GetObject("HSemiauto", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage17() {
            object obj = ResourceManager.GetObject("HSEmmcdetail", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage18() {
            // A key can mix letters and digits freely; this one is read exactly as written, with
            // no parsing of the digits.
            object obj = ResourceManager.GetObject("HSEshemmf08A", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage19() {
            object obj = ResourceManager.GetObject("HShake", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage20() {
            object obj = ResourceManager.GetObject("HShortcutKey", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage21() {
            object obj = ResourceManager.GetObject("HVideoAndCamera", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage22() {
            object obj = ResourceManager.GetObject("HHapic", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage23() {
            object obj = ResourceManager.GetObject("Hbattandpowersupply", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage24() {
            object obj = ResourceManager.GetObject("Hcputemperature", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage25() {
            object obj = ResourceManager.GetObject("HCableSelectionControl", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage26() {
            object obj = ResourceManager.GetObject("Hdatetime", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage27() {
            object obj = ResourceManager.GetObject("HEmmclifeestimation", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage28() {
            // Underscores inside a key are kept as part of it; no naming rule derives this key
            // from anything else.
            object obj = ResourceManager.GetObject("Hemmc_ufs_health", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage29() {
            object obj = ResourceManager.GetObject("HExpansioninterface", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage30() {
            object obj = ResourceManager.GetObject("HFan", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage31() {
            object obj = ResourceManager.GetObject("HGraphicscontrol", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage32() {
            object obj = ResourceManager.GetObject("HGYRO", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage33() {
            object obj = ResourceManager.GetObject("HHall", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage34() {
            object obj = ResourceManager.GetObject("HLocation", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage35() {
            object obj = ResourceManager.GetObject("HMotor", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage36() {
            object obj = ResourceManager.GetObject("HMultifunction", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage37() {
            // This lookup and the one in the next method are independent, so one image can be
            // present while the other is missing and returns null.
            object obj = ResourceManager.GetObject("HMyDevice", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage38() {
            object obj = ResourceManager.GetObject("HMydevicetype", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage39() {
            object obj = ResourceManager.GetObject("HMyout", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage40() {
            object obj = ResourceManager.GetObject("HMyoutdevicetype", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage41() {
            object obj = ResourceManager.GetObject("HMystatus", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage42() {
            object obj = ResourceManager.GetObject("HMystatusdevice", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage43() {
            object obj = ResourceManager.GetObject("HOKG_void", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage44() {
            object obj = ResourceManager.GetObject("HOtherconfiguration", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage45() {
            object obj = ResourceManager.GetObject("HPhotoelectric", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage46() {
            object obj = ResourceManager.GetObject("HPwm", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage47() {
            // This and the next two methods read three separate keys. A satellite culture may
            // supply any subset of them, and each key that the culture lacks falls back to the
            // neutral entry on its own.
            object obj = ResourceManager.GetObject("HThief", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage48() {
            object obj = ResourceManager.GetObject("HThiefback", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage49() {
            object obj = ResourceManager.GetObject("HThiefset", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage50() {
            object obj = ResourceManager.GetObject("HTP", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage51() {
            object obj = ResourceManager.GetObject("HUFSCONTROL", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage52() {
            object obj = ResourceManager.GetObject("HUartProtocol", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// Some images are exposed as read-only properties instead of GetImage methods. The lookup
        /// is identical, and only the call syntax differs. Each read of the property performs a
        /// fresh lookup rather than returning a stored value.
        /// </summary>
        internal static System.Drawing.Bitmap Hdate {
            get {
                object obj = ResourceManager.GetObject("Hdate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hdevice {
            get {
                object obj = ResourceManager.GetObject("Hdevice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetImage53() {
            object obj = ResourceManager.GetObject("HEMMCINS", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// The member is named HFunctionkeys but the key is Hfunctionkeys. The key string, not the
        /// member name, is what has to match the resource entry character for character.
        /// </summary>
        internal static System.Drawing.Bitmap HFunctionkeys {
            get {
                object obj = ResourceManager.GetObject("Hfunctionkeys", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hinteracontrol {
            get {
                object obj = ResourceManager.GetObject("Hinteracontrol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetImage54() {
            // This key follows a different naming style from its neighbors, but it is looked up
            // the same way and with the same culture.
            object obj = ResourceManager.GetObject("IC_LOCALE_DARK_INVERT", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Hpassword {
            get {
                object obj = ResourceManager.GetObject("Hpassword", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hpicture {
            get {
                object obj = ResourceManager.GetObject("Hpicture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hport {
            get {
                object obj = ResourceManager.GetObject("Hport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetImage55() {
            object obj = ResourceManager.GetObject("HREGULATOR", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage56() {
            object obj = ResourceManager.GetObject("HResurfer", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// Like the other image properties, this getter does a lookup on every read and yields null
        /// when the key is absent in every culture.
        /// </summary>
        internal static System.Drawing.Bitmap Hscreensaver {
            get {
                object obj = ResourceManager.GetObject("Hscreensaver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hvoice {
            get {
                object obj = ResourceManager.GetObject("Hvoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hwarnlist {
            get {
                object obj = ResourceManager.GetObject("Hwarnlist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetImage57() {
            object obj = ResourceManager.GetObject("HWIRELESS", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage58() {
            object obj = ResourceManager.GetObject("HWizardselection", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage59() {
            object obj = ResourceManager.GetObject("HWxmulti", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage60() {
            // The hyphen is part of the key, so the resource entry must carry it exactly as
            // written.
            object obj = ResourceManager.GetObject("HZigbee-NFC", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage61() {
            object obj = ResourceManager.GetObject("Tbp_mmi_MipsResStatus", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage62() {
            object obj = ResourceManager.GetObject("kpf", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage63() {
            object obj = ResourceManager.GetObject("MrDvfs", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage64() {
            object obj = ResourceManager.GetObject("Resveradmin128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage65() {
            object obj = ResourceManager.GetObject("Sstvghas", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage66() {
            // Sstvghas64 is a separate entry from the Sstvghas key used just above. Keys are
            // matched in full, so neither lookup can return the other's image.
            object obj = ResourceManager.GetObject("Sstvghas64", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage67() {
            object obj = ResourceManager.GetObject("Svoltage", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage68() {
            object obj = ResourceManager.GetObject("Twlsphys", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage69() {
            object obj = ResourceManager.GetObject("twp", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage70() {
            // From GetImage70 through GetImage79, the key is the word Image followed by the same
            // number as the method. For example, GetImage73 reads Image73, so the resource file
            // must hold entries with those exact names.
            object obj = ResourceManager.GetObject("Image70", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage71() {
            object obj = ResourceManager.GetObject("Image71", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage72() {
            object obj = ResourceManager.GetObject("Image72", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage73() {
            object obj = ResourceManager.GetObject("Image73", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage74() {
            object obj = ResourceManager.GetObject("Image74", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage75() {
            object obj = ResourceManager.GetObject("Image75", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage76() {
            object obj = ResourceManager.GetObject("Image76", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage77() {
            object obj = ResourceManager.GetObject("Image77", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage78() {
            object obj = ResourceManager.GetObject("Image78", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap GetImage79() {
            object obj = ResourceManager.GetObject("Image79", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// Hlamp and HDownLoad come after the numbered methods but behave like the other image
        /// properties: one fresh lookup per read, and null when the key is absent.
        /// </summary>
        internal static System.Drawing.Bitmap Hlamp {
            get {
                object obj = ResourceManager.GetObject("Hlamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HDownLoad {
            get {
                object obj = ResourceManager.GetObject("HDownLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// String members use GetString with the shared culture, and every string property here
        /// uses its own name as its key. GetString returns null when no culture has an entry with
        /// this key. It throws InvalidOperationException when the entry exists but does not hold a
        /// string.
        /// </summary>
        internal static string GDApp_Baudrate_115200 {
            get {
                // The text comes back exactly as stored for the chosen culture. This class never
                // converts it to a number, so whatever the resource holds is what the caller
                // receives.
                return ResourceManager.GetString("GDApp_Baudrate_115200", resourceCulture);
            }
        }
        
        internal static string GDApp_Baudrate_19200 {
            get {
                return ResourceManager.GetString("GDApp_Baudrate_19200", resourceCulture);
            }
        }
        
        internal static string GDApp_Baudrate_38400 {
            get {
                return ResourceManager.GetString("GDApp_Baudrate_38400", resourceCulture);
            }
        }
        
        internal static string GDApp_Baudrate_4800 {
            get {
                return ResourceManager.GetString("GDApp_Baudrate_4800", resourceCulture);
            }
        }
        
        internal static string GDApp_Baudrate_57600 {
            get {
                return ResourceManager.GetString("GDApp_Baudrate_57600", resourceCulture);
            }
        }
        
        internal static string GDApp_Baudrate_9600 {
            get {
                return ResourceManager.GetString("GDApp_Baudrate_9600", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is one entry per option, as with the baud entries above. Adding an option means
        /// adding both a resource entry and a property whose name matches its key.
        /// </summary>
        internal static string GDApp_DataBits_7 {
            get {
                return ResourceManager.GetString("GDApp_DataBits_7", resourceCulture);
            }
        }
        
        internal static string GDApp_DataBits_8 {
            get {
                return ResourceManager.GetString("GDApp_DataBits_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title text follows the lookup culture. A culture without its own entry gets the neutral
        /// text through the manager's fallback.
        /// </summary>
        internal static string GDApp_DefaultTitle {
            get {
                return ResourceManager.GetString("GDApp_DefaultTitle", resourceCulture);
            }
        }
        
        internal static string GDApp_DeviceSetting_Title {
            get {
                return ResourceManager.GetString("GDApp_DeviceSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prefix and separator strings come back unchanged, including any leading or trailing
        /// spaces in the stored text. Joining them with other text is left to the caller.
        /// </summary>
        internal static string GDApp_FirstPageNode_Prefix {
            get {
                return ResourceManager.GetString("GDApp_FirstPageNode_Prefix", resourceCulture);
            }
        }
        
        internal static string GDApp_Model_GD3708 {
            get {
                return ResourceManager.GetString("GDApp_Model_GD3708", resourceCulture);
            }
        }
        
        internal static string GDApp_Model_GD412 {
            get {
                return ResourceManager.GetString("GDApp_Model_GD412", resourceCulture);
            }
        }
        
        internal static string GDApp_Model_GD815 {
            get {
                return ResourceManager.GetString("GDApp_Model_GD815", resourceCulture);
            }
        }
        
        internal static string GDApp_Model_GD815V {
            get {
                return ResourceManager.GetString("GDApp_Model_GD815V", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text is picked per key. If a culture translates only some messages, the rest
        /// fall back to neutral text, so one screen can show more than one language.
        /// </summary>
        internal static string GDApp_NewProject_NotSavedMessage {
            get {
                return ResourceManager.GetString("GDApp_NewProject_NotSavedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two error-message entries are separate keys, and each may be present or missing
        /// independently of the other.
        /// </summary>
        internal static string GDApp_OpenFile_ErrorMessage1 {
            get {
                return ResourceManager.GetString("GDApp_OpenFile_ErrorMessage1", resourceCulture);
            }
        }
        
        internal static string GDApp_OpenFile_ErrorMessage2 {
            get {
                return ResourceManager.GetString("GDApp_OpenFile_ErrorMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entries from here through GDApp_PLC_YongHong are display names read one key each.
        /// Their order in this class has no effect on any lookup.
        /// </summary>
        internal static string GDApp_PLC_Delta {
            get {
                return ResourceManager.GetString("GDApp_PLC_Delta", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Free {
            get {
                return ResourceManager.GetString("GDApp_PLC_Free", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_LGModbus {
            get {
                return ResourceManager.GetString("GDApp_PLC_LGModbus", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_LGProgram {
            get {
                return ResourceManager.GetString("GDApp_PLC_LGProgram", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Mitsubishi {
            get {
                return ResourceManager.GetString("GDApp_PLC_Mitsubishi", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_ModbusRTU {
            get {
                return ResourceManager.GetString("GDApp_PLC_ModbusRTU", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_ModbusSlave {
            get {
                return ResourceManager.GetString("GDApp_PLC_ModbusSlave", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_National {
            get {
                return ResourceManager.GetString("GDApp_PLC_National", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores in this key are part of the name and must match the resource entry
        /// exactly.
        /// </summary>
        internal static string GDApp_PLC_Omron_CP1_CJ1_CJ2_CS1 {
            get {
                return ResourceManager.GetString("GDApp_PLC_Omron_CP1_CJ1_CJ2_CS1", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Omron_CPM_CQ {
            get {
                return ResourceManager.GetString("GDApp_PLC_Omron_CPM_CQ", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Sanch_S2800 {
            get {
                return ResourceManager.GetString("GDApp_PLC_Sanch_S2800", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Sanch_S3800 {
            get {
                return ResourceManager.GetString("GDApp_PLC_Sanch_S3800", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Sanch_SDA2 {
            get {
                return ResourceManager.GetString("GDApp_PLC_Sanch_SDA2", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Sanch_SMC {
            get {
                return ResourceManager.GetString("GDApp_PLC_Sanch_SMC", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Schneider {
            get {
                return ResourceManager.GetString("GDApp_PLC_Schneider", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Siemens {
            get {
                return ResourceManager.GetString("GDApp_PLC_Siemens", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Xinje_XC {
            get {
                return ResourceManager.GetString("GDApp_PLC_Xinje_XC", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_Xinje_XD {
            get {
                return ResourceManager.GetString("GDApp_PLC_Xinje_XD", resourceCulture);
            }
        }
        
        internal static string GDApp_PLC_YongHong {
            get {
                return ResourceManager.GetString("GDApp_PLC_YongHong", resourceCulture);
            }
        }
        
        internal static string GDApp_PageNode_Prefix {
            get {
                return ResourceManager.GetString("GDApp_PageNode_Prefix", resourceCulture);
            }
        }
        
        internal static string GDApp_PageNode_Separator {
            get {
                return ResourceManager.GetString("GDApp_PageNode_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each parity option reads its own key, so a missing translation for one option does not
        /// affect the others.
        /// </summary>
        internal static string GDApp_Parity_Even {
            get {
                return ResourceManager.GetString("GDApp_Parity_Even", resourceCulture);
            }
        }
        
        internal static string GDApp_Parity_None {
            get {
                return ResourceManager.GetString("GDApp_Parity_None", resourceCulture);
            }
        }
        
        internal static string GDApp_Parity_Odd {
            get {
                return ResourceManager.GetString("GDApp_Parity_Odd", resourceCulture);
            }
        }
        
        internal static string GDApp_SelectDevice_FireMessage {
            get {
                return ResourceManager.GetString("GDApp_SelectDevice_FireMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The separator is returned as stored, and any spacing around it comes from the resource
        /// text itself.
        /// </summary>
        internal static string GDApp_StatusBar_Separator {
            get {
                return ResourceManager.GetString("GDApp_StatusBar_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is one entry per stop-bit option. Nothing here checks that entries exist for both
        /// options, so a missing one surfaces as null.
        /// </summary>
        internal static string GDApp_StopBits_1 {
            get {
                return ResourceManager.GetString("GDApp_StopBits_1", resourceCulture);
            }
        }
        
        internal static string GDApp_StopBits_2 {
            get {
                return ResourceManager.GetString("GDApp_StopBits_2", resourceCulture);
            }
        }
        
        internal static string GDApp_Title_Suffix {
            get {
                return ResourceManager.GetString("GDApp_Title_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        /// The status-bar strings are plain lookups. Any pieces that need to be combined with live
        /// values are combined by the caller, not here.
        /// </summary>
        internal static string GDApp_UpdateStatusBar_Second_CommNoAndPortName {
            get {
                return ResourceManager.GetString("GDApp_UpdateStatusBar_Second_CommNoAndPortName", resourceCulture);
            }
        }
        
        internal static string GDApp_UpdateStatusBar_Second_PLCTypeAndPortRate {
            get {
                return ResourceManager.GetString("GDApp_UpdateStatusBar_Second_PLCTypeAndPortRate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The word Format in the key changes nothing here. The stored text is returned as is, and
        /// any placeholders in it are left for the caller to fill.
        /// </summary>
        internal static string GDApp_UpdateStatusBar_Second_PLCTypePortRateFormat {
            get {
                return ResourceManager.GetString("GDApp_UpdateStatusBar_Second_PLCTypePortRateFormat", resourceCulture);
            }
        }
        
        internal static string GDApp_UpdateStatusBar_TipMessage {
            get {
                return ResourceManager.GetString("GDApp_UpdateStatusBar_TipMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The leading underscore is part of both the member name and the key. Like every string
        /// lookup in this class, it returns null if the entry is missing from all cultures.
        /// </summary>
        internal static string _GDPro_Warning {
            get {
                return ResourceManager.GetString("_GDPro_Warning", resourceCulture);
            }
        }
    }
}
