/*
 * Maps the letters a to z and one dot symbol to bitmap resources held by Resource1. Callers can
 * use a single-character lookup or one property per picture. GetBitmapByChars lowercases its
 * argument and switches to the matching resource, and falls back to a new 1×1 bitmap when nothing
 * matches. The LetterA to LetterDOT properties return the same resources directly. Neither path
 * reads the instance fields, so calls need no set order and every instance gives the same results.
 */
namespace appres {
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
    /// <summary>
    /// Public entry point for code outside this assembly, since Resource1 is internal.
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// Field initializers run inside the constructor, so this records the code base of the
        /// assembly whose code called new Resource(), not this assembly's own. JIT inlining of that
        /// caller can change which assembly is reported. CodeBase gives the location in URI form
        /// rather than as a plain file path.
        /// </summary>
        string app_startup_path = Assembly.GetCallingAssembly().GetName().CodeBase;

        Dictionary<string, Bitmap> dictChars;

        /// <summary>
        /// Each instance only gets its own empty dictionary here. The lookup method and the
        /// properties read Resource1 directly, so results do not vary between instances.
        /// </summary>
        public Resource()
        {
            dictChars = new Dictionary<string, Bitmap>();
        }

        /// <summary>
        /// Returns the picture for one character, ignoring case. Only single-character strings a to
        /// z (either case) and "●" match. Anything else, including "" and longer strings such as
        /// "ab", gets a new 1×1 bitmap rather than null. A null argument throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public Bitmap GetBitmapByChars(string character)
        {
            // Every case, including default, assigns img before its break, which keeps img
            // definitely assigned at the return.
            Bitmap img;

            // ToLower uses the current culture. "●" has no case form, so it passes through
            // unchanged and matches only itself.
            switch (character.ToLower())
            {
                // Worked example: "Q" lowers to "q" and returns letter_q. Under a Turkish current
                // culture, "I" lowers to dotless ı, which matches no case here, so it gets the 1×1
                // fallback instead of letter_i.
                case "a":
                    img = appres.Resource1.letter_a;
                    break;
                case "b":
                    img = appres.Resource1.letter_b;
                    break;
                case "c":
                    img = appres.Resource1.letter_c;
                    break;
                case "d":
                    img = appres.Resource1.letter_d;
                    break;
                case "e":
                    img = appres.Resource1.letter_e;
                    break;
                case "f":
                    img = appres.Resource1.letter_f;
                    break;
                case "g":
                    img = appres.Resource1.letter_g;
                    break;
                case "h":
                    img = appres.Resource1.letter_h;
                    break;
                case "i":
                    img = appres.Resource1.letter_i;
                    break;
                case "j":
                    img = appres.Resource1.letter_j;
                    break;
                case "k":
                    img = appres.Resource1.letter_k;
                    break;
                case "l":
                    img = appres.Resource1.letter_l;
                    break;
                case "m":
                    img = appres.Resource1.letter_m;
                    break;
                case "n":
                    img = appres.Resource1.letter_n;
                    break;
                case "o":
                    img = appres.Resource1.letter_o;
                    break;
                case "p":
                    img = appres.Resource1.letter_p;
                    break;
                case "q":
                    img = appres.Resource1.letter_q;
                    break;
                case "r":
                    img = appres.Resource1.letter_r;
                    break;
                case "s":
                    img = appres.Resource1.letter_s;
                    break;
                case "t":
                    img = appres.Resource1.letter_t;
                    break;
                case "u":
                    img = appres.Resource1.letter_u;
                    break;
                case "v":
                    img = appres.Resource1.letter_v;
                    break;
                case "w":
                    img = appres.Resource1.letter_w;
                    break;
                case "x":
                    img = appres.Resource1.letter_x;
                    break;
                case "y":
                    img = appres.Resource1.letter_y;
                    break;
                case "z":
                    img = appres.Resource1.letter_z;
                    break;
                // Matched on this exact character. A plain "." gets the 1×1 fallback.
                case "●":
                    img = appres.Resource1.letter_dot;
                    break;
                // Fallback for unmatched input. It is a new object on every call, owned by the
                // caller, unlike the resource bitmaps.
                default:
                    img = new Bitmap(1,1);
                    break;
            }

            // Returns either a Resource1 bitmap or the new fallback. If a matched resource entry
            // is null, that null is returned as is and is not replaced by the fallback.
            return img;
        }

        /// <summary>
        /// Like every LetterX property below, this reads Resource1 on each access. The result
        /// follows Resource1.Culture at call time, and it is null if the entry is absent.
        /// </summary>
        public Bitmap LetterA
        {
            get { return appres.Resource1.letter_a; }
        }


        /// <summary>
        /// Returns the same resource that GetBitmapByChars gives for "b" or "B". The same pairing
        /// holds for each later letter property and its lowercase letter.
        /// </summary>
        public Bitmap LetterB
        {
            get { return appres.Resource1.letter_b; }
        }


        public Bitmap LetterC
        {
            get { return appres.Resource1.letter_c; }
        }


        public Bitmap LetterD
        {
            get { return appres.Resource1.letter_d; }
        }


        public Bitmap LetterE
        {
            get { return appres.Resource1.letter_e; }
        }


        public Bitmap LetterF
        {
            get { return appres.Resource1.letter_f; }
        }

        
        public Bitmap LetterG
        {
            get { return appres.Resource1.letter_g; }
        }


        public Bitmap LetterH
        {
            get { return appres.Resource1.letter_h; }
        }

        
        public Bitmap LetterI
        {
            get { return appres.Resource1.letter_i; }
        }

        
        public Bitmap LetterJ
        {
            get { return appres.Resource1.letter_j; }
        }

        
        public Bitmap LetterK
        {
            get { return appres.Resource1.letter_k; }
        }

        
        public Bitmap LetterL
        {
            get { return appres.Resource1.letter_l; }
        }

        
        public Bitmap LetterM
        {
            get { return appres.Resource1.letter_m; }
        }


        public Bitmap LetterN
        {
            get { return appres.Resource1.letter_n; }
        }


        public Bitmap LetterO
        {
            get { return appres.Resource1.letter_o; }
        }


        public Bitmap LetterP
        {
            get { return appres.Resource1.letter_p; }
        }


        public Bitmap LetterQ
        {
            get { return appres.Resource1.letter_q; }
        }


        public Bitmap LetterR
        {
            get { return appres.Resource1.letter_r; }
        }


        public Bitmap LetterS
        {
            get { return appres.Resource1.letter_s; }
        }

        /// <summary>
        /// The properties and the switch cases list the same 27 resources, 26 letters plus
        /// letter_dot. A picture added to one list is not reachable through the other until it is
        /// added there too.
        /// </summary>
        public Bitmap LetterT
        {
            get { return appres.Resource1.letter_t; }
        }


        public Bitmap LetterU
        {
            get { return appres.Resource1.letter_u; }
        }


        public Bitmap LetterV
        {
            get { return appres.Resource1.letter_v; }
        }


        public Bitmap LetterW
        {
            get { return appres.Resource1.letter_w; }
        }


        public Bitmap LetterX
        {
            get { return appres.Resource1.letter_x; }
        }


        public Bitmap LetterY
        {
            get { return appres.Resource1.letter_y; }
        }


        public Bitmap LetterZ
        {
            get { return appres.Resource1.letter_z; }
        }

        /// <summary>
        /// Returns letter_dot, the same picture GetBitmapByChars gives only for "●".
        /// </summary>
        public Bitmap LetterDOT
        {
            get { return appres.Resource1.letter_dot; }
        }

       
    }
}
