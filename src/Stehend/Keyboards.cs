/*
 * Holds a group of static ClassKeyboard references on the partial Keyboards class, one per field,
 * so every part of the program that reads Keyboards sees the same instances.
 */
using Android.Graphics;
using static Stehend.Globals;
using static Sense.GlobalsTouch;
using static Sense.Globals_Sense;
using Sense;

namespace Stehend {
    partial class Keyboards {

        /// <summary>
        /// None of these fields has an initializer here, so each starts as null until something
        /// assigns it, and using a member through one before then throws a NullReferenceException.
        /// </summary>
        public static ClassKeyboard keyb_empty;
        public static ClassKeyboard keyb_empty2;
        public static ClassKeyboard keyb_selfile;
        public static ClassKeyboard keyb_alpha;
        public static ClassKeyboard keyb_alpha2;
        public static ClassKeyboard keyb_auswahl1;
        public static ClassKeyboard keyb_auswahl2;
        public static ClassKeyboard keyb_auswahl3;
        public static ClassKeyboard keyb_auswahl4;
        public static ClassKeyboard keyb_holzart;
        public static ClassKeyboard keyb_tarif;
        public static ClassKeyboard keyb_holz;
        public static ClassKeyboard keyb_holz_ziff;
        public static ClassKeyboard keyb_holz_ha;
        public static ClassKeyboard keyb_holz_na;
        public static ClassKeyboard keyb_holz_kal;
        public static ClassKeyboard keyb_holz_etc;
        public static ClassKeyboard keyb_fav;
        public static ClassKeyboard keyb_fav_ha;

    }
}
