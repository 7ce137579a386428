/*
 * Exposes bitmaps embedded in the assembly as static properties, each fetched by its string key
 * through one shared, lazily created ResourceManager. The Culture setter stores a culture that
 * every getter passes to the lookup, so setting it first changes which localized variant later
 * reads return; left null, the manager uses the thread's current UI culture. The getters share no
 * other state and can be called in any order.
 */
namespace appres {
    /// <summary>
    /// The debugger steps over these members rather than into them, so breakpoints inside the
    /// getters are skipped by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        /// <summary>
        /// Null until the ResourceManager property is first read; after that the same instance
        /// serves every lookup in the class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null by default, and passed unchanged to every GetObject call, where null means the
        /// current UI culture of the calling thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Every member is static, so no instance is ever needed; the attribute only keeps the
        /// analyzer from reporting this unused constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests the stored reference directly, so the check cannot be
                // routed through any overloaded equality operator.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resources name built from namespace
                    // and class; if they drift apart, construction still succeeds but the first
                    // GetObject call throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("appres.Resource1", typeof(Resource1).Assembly);
                    // Building into a local first means the field is only assigned a fully
                    // constructed manager.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // A new value affects only lookups made afterwards; bitmaps already returned keep
            // whatever culture they were loaded with.
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap letter_a {
            get {
                // GetObject searches the culture chain starting at resourceCulture and ending at
                // the neutral resources in this assembly, and returns null if no level holds the
                // key.
                object obj = ResourceManager.GetObject("letter_a", resourceCulture);
                // A null result passes through the cast as null, while an object of another type
                // stored under this key throws InvalidCastException here.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_b {
            get {
                object obj = ResourceManager.GetObject("letter_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_c {
            get {
                object obj = ResourceManager.GetObject("letter_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_d {
            get {
                object obj = ResourceManager.GetObject("letter_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Keys are matched case-sensitively because IgnoreCase is left at its default of false, so
        /// this string must equal the resource name exactly.
        /// </summary>
        internal static System.Drawing.Bitmap letter_dot {
            get {
                object obj = ResourceManager.GetObject("letter_dot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_e {
            get {
                object obj = ResourceManager.GetObject("letter_e", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_f {
            get {
                object obj = ResourceManager.GetObject("letter_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_g {
            get {
                object obj = ResourceManager.GetObject("letter_g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_h {
            get {
                object obj = ResourceManager.GetObject("letter_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_i {
            get {
                object obj = ResourceManager.GetObject("letter_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_j {
            get {
                object obj = ResourceManager.GetObject("letter_j", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_k {
            get {
                object obj = ResourceManager.GetObject("letter_k", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_l {
            get {
                object obj = ResourceManager.GetObject("letter_l", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_m {
            get {
                object obj = ResourceManager.GetObject("letter_m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_n {
            get {
                object obj = ResourceManager.GetObject("letter_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_o {
            get {
                object obj = ResourceManager.GetObject("letter_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_p {
            get {
                object obj = ResourceManager.GetObject("letter_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_q {
            get {
                object obj = ResourceManager.GetObject("letter_q", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_r {
            get {
                object obj = ResourceManager.GetObject("letter_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_s {
            get {
                object obj = ResourceManager.GetObject("letter_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_t {
            get {
                object obj = ResourceManager.GetObject("letter_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_u {
            get {
                object obj = ResourceManager.GetObject("letter_u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_v {
            get {
                object obj = ResourceManager.GetObject("letter_v", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_w {
            get {
                object obj = ResourceManager.GetObject("letter_w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_x {
            get {
                object obj = ResourceManager.GetObject("letter_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap letter_y {
            get {
                object obj = ResourceManager.GetObject("letter_y", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// As a worked case, with Culture set to fr-FR this lookup tries fr-FR, then fr, then the
        /// neutral resources, returning the first bitmap found under this key.
        /// </summary>
        internal static System.Drawing.Bitmap letter_z {
            get {
                object obj = ResourceManager.GetObject("letter_z", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
