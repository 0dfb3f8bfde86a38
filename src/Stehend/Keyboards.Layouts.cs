/*
 * Static key layouts for on-screen keyboards are built once, when the Keyboards type first
 * initializes. Each public ClassKey array lists the keys of one screen: a "_quer" variant and
 * usually a "_hoch" variant. Most "_quer" rows fill 1024 units and most "_hoch" rows fill 600.
 * Within a row, each key's first number plus its third gives the next key's first (0 + 123 = 123,
 * 123 + 123 = 246), so these act as left edge and width; the second and fourth act likewise as top
 * and height. The drawable IDs and colors declared first are read by the array initializers below
 * them. GetText labels, strNA, the per-key Font objects and GetColor results are all evaluated
 * once at that moment.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Xml.Linq;
using System.ComponentModel.Design;

using Sense;

namespace Stehend
{
    partial class Keyboards
    {
        /// <summary>
        /// Drawable ID for the btClose key in empty_keys_quer, selfile_keys_quer, empty_keys_hoch
        /// and empty2_keys_hoch; it fills both image arguments, and the key text is "". Each of
        /// those four arrays opens with btClose at offset 0: 123 wide in the landscape tables and
        /// 100 wide in the portrait ones. Static field initializers run in textual order. If this
        /// declaration were moved below those arrays, they would read 0, the int default, instead
        /// of the resource ID.
        /// </summary>
        public static int bmpBack = Resource.Drawable.clearButton;
        public static int bmpIcon = Resource.Drawable.Icon;
        /// <summary>
        /// Shared by two different key names. It is the whole face of the blank btPosition key in
        /// holz_keys_quer (602, 268, 122 by 68) and holz_keys_hoch (500, 450, 100 by 90). It is
        /// also the image of btBackup in both holz_etc tables, whose label starts with four line
        /// breaks before the GetText result. The portrait text asked of GetText ("Daten\nsichern")
        /// carries one more break of its own. Replacing this drawable changes both keys at once.
        /// </summary>
        public static int bmpBackup = Resource.Drawable.backup;
        /// <summary>
        /// Image for btUp in empty_keys_quer, selfile_keys_quer and empty_keys_hoch, and for
        /// page_up in every paged list table: auswahl, holzart, tarif, holz_ha, holz_na and fav_ha,
        /// in both orientations. page_up takes the top half of the left column. In
        /// holzart_keys_quer it is 80 wide and 168 high, and page_down starts at 168 with the same
        /// height. So 168 + 168 = 336, which equals the bottom of the last list row (268 + 68).
        /// </summary>
        public static int bmpArrow_up = Resource.Drawable.up;
        /// <summary>
        /// Image for btDown and page_down in the same tables as the up arrow. Where a header row
        /// sits on top, the column shrinks. In holz_ha_keys_quer page_up starts at 67 with height
        /// 134 and page_down at 201 with height 135, since 67 + 134 = 201 and 201 + 135 = 336; the
        /// extra unit mirrors the 68-high last row. In holz_ha_keys_hoch it is 90 + 225 = 315, and
        /// 315 + 225 = 540, which equals 450 + 90. empty_keys_hoch puts btDown after btDel, at 300.
        /// </summary>
        public static int bmpArrow_down = Resource.Drawable.down;
        /// <summary>
        /// Image for btLeft in empty_keys_quer (at 492, 123 wide) and empty2_keys_hoch (at 100, 100
        /// wide). empty2_keys_hoch matches empty_keys_hoch key for key, except that btLeft and
        /// btRight take the slots where that array has btUp and btDown. btClose, btDel and btEnter
        /// keep their offsets of 0, 200 and 400 in both.
        /// </summary>
        public static int bmpArrow_left = Resource.Drawable.left;
        /// <summary>
        /// Image for btRight in empty_keys_quer at 615 and in empty2_keys_hoch at 300.
        /// selfile_keys_quer copies empty_keys_quer except at offsets 492 and 615. There, btAnfang
        /// and btEnde with bmpFirst and bmpLast replace btLeft and btRight; the other six keys are
        /// identical in name, geometry and images.
        /// </summary>
        public static int bmpArrow_right = Resource.Drawable.right;
        /// <summary>
        /// Image for btAnfang in selfile_keys_quer, holz_keys_quer, holz_keys_hoch and both
        /// holz_etc tables. In the holz tables the label is "\n\n" (landscape) or "\n" (portrait)
        /// plus GetText("Anfang"), in a 12-point font. The holz_etc tables prefix four line breaks,
        /// use 15 points and a larger key: 241 by 134 landscape, 200 by 225 portrait. Since the
        /// prefix and font differ per table, a label change has to be repeated in each array.
        /// </summary>
        public static int bmpFirst = Resource.Drawable.first;
        /// <summary>
        /// Image for btEnde in the same tables as btAnfang. In holz_keys_quer the two keys stack in
        /// the column at x 602, width 122: btAnfang at y 67 and btEnde at y 134, each 67 high.
        /// Since 602 + 122 = 724, that column ends exactly where the digit pad begins. In
        /// holz_etc_keys_hoch btEnde sits at (400, 315), and 315 + 225 = 540, the bottom of the
        /// portrait area.
        /// </summary>
        public static int bmpLast = Resource.Drawable.last;
        public static int bmpFirst_black = Resource.Drawable.first_black;
        public static int bmpLast_black = Resource.Drawable.last_black;
        /// <summary>
        /// Image for btDel in the four empty and selfile tables: at 369 in the landscape ones, and
        /// at 200 (the middle of five keys) in the portrait ones. Other keys named btDel do not use
        /// it. The alpha_keys_quer "Löschen" key and the "Holzart" header of fav_keys_quer and
        /// fav_keys_hoch pass null in the image slots, so changing this drawable leaves them
        /// unchanged.
        /// </summary>
        public static int bmpDel = Resource.Drawable.del;
        public static int bmpDelete = Resource.Drawable.trash;
        /// <summary>
        /// Image for btLoeschen in holz_keys_quer at (602, 201), holz_keys_hoch at (500, 360) and
        /// both holz_etc tables. In the holz tables the key has an empty label and passes 8192 in
        /// the number slot before the font. The holz_etc tables pass 2 and a four-break
        /// GetText("Satz löschen") label. Keeping these keys consistent means editing four arrays.
        /// </summary>
        public static int bmpDelete_Satz = Resource.Drawable.deleteButton;
        /// <summary>
        /// Image for btTab, found only in empty_keys_quer and selfile_keys_quer, at offset 738 with
        /// width 123. Neither portrait empty table has a tab key; their five keys, four of 100 and
        /// btEnter of 200, already fill the 600-unit row.
        /// </summary>
        public static int bmpTab = Resource.Drawable.tab;
        /// <summary>
        /// Image for btEnter, the last key of all four empty and selfile tables. In landscape,
        /// seven keys of 123 end at 7 × 123 = 861, so btEnter is 163 wide to reach 861 + 163 =
        /// 1024. In portrait, four keys of 100 end at 400, and btEnter's width of 200 reaches 600.
        /// Resizing any other key in those rows means shifting every later offset and adjusting
        /// this width.
        /// </summary>
        public static int bmpReturn = Resource.Drawable.enter;
        /// <summary>
        /// The alpha tables do not read this field: their two btShift keys pass
        /// Resource.Drawable.shift directly. A reassignment of bmpShift therefore never reaches
        /// them. In alpha_keys_quer the bottom row is 130 (shift) + 564 (space) + 130 (shift) + 100
        /// (Einfg) + 100 (Löschen) = 1024. In alpha_keys_hoch the row is 130 + 634 + 130 + 130
        /// (Einfg) = 1024, with no Löschen key.
        /// </summary>
        public static int bmpShift = Resource.Drawable.shift;
        /// <summary>
        /// Image for the bt123 key in holz_keys_hoch, at (500, 270, 100 by 90), with colorEtc and
        /// 65536 in the number slot. That portrait table has no digit keys. holz_ziff_keys_hoch,
        /// which does have the digits 0 to 9, also has a bt123 key but shows bmpNoZiff. In the
        /// landscape holz tables the digit pad is always present and no bt123 key appears.
        /// </summary>
        public static int bmpZiff = Resource.Drawable.ziff;
        /// <summary>
        /// Image for bt123 in holz_ziff_keys_hoch at (300, 427, 100 by 113). The portrait pad rows
        /// start at 90, 202, 315 and 427, with heights 112, 113, 112 and 113: 90 + 112 = 202, 202 +
        /// 113 = 315, 315 + 112 = 427, 427 + 113 = 540. Key 0 is 200 wide and spans 400 to 600. The
        /// landscape pads instead use heights 85, 84, 83 and 84 (0, 85, 169, 252, 336) in x 724 to
        /// 1024, where 0 is 300 wide.
        /// </summary>
        public static int bmpNoZiff = Resource.Drawable.noZiff;
        /// <summary>
        /// Image for btTastatur, labelled with four breaks plus GetText("Favoriten"). It sits at
        /// (0, 67, 241 by 134) in holz_etc_keys_quer and (0, 90, 200 by 225) in holz_etc_keys_hoch.
        /// The landscape etc grid has three columns of 241 at 0, 241 and 482, so it runs to 723,
        /// while the digit pad starts at 724. The portrait grid has columns at 0, 200 and 400, so
        /// it fills 600.
        /// </summary>
        public static int bmpConfig = Resource.Drawable.config;
        /// <summary>
        /// Image for btKluppe in both holz_etc tables. Its third color argument is Color.Red, from
        /// the Android.Graphics using, where the neighbouring keys pass colorEtc. Its label text,
        /// "Kluppe = aus" run through GetText, is fixed at type initialization like every other
        /// label here, so a key showing a changed state would need its text set elsewhere after
        /// construction.
        /// </summary>
        public static int bmpKluppe = Resource.Drawable.kluppe;

        /// <summary>
        /// Like the fields above, these are public, static and not readonly, so any code may
        /// reassign them. A reassignment reaches only code that reads the field afterwards. The int
        /// already passed as a ClassKey argument during type initialization is a copied value and
        /// keeps the old ID.
        /// </summary>
        public static int bmpPrinter = Resource.Drawable.printer;
        public static int bmpWood = Resource.Drawable.wood;
        public static int bmpKarte = Resource.Drawable.karte;
        public static int bmpGps = Resource.Drawable.gps;
        public static int bmpKey = Resource.Drawable.key;
        public static int bmpFirmenkopf = Resource.Drawable.firmenkopf;
        public static int bmpInputField = Resource.Drawable.InputField;
        public static int bmpOpen = Resource.Drawable.open;
        public static int bmpListenkopf = Resource.Drawable.listenkopf;
        public static int bmpExchange = Resource.Drawable.exchange;
        public static int bmpInfo = Resource.Drawable.info;
        public static int bmpModell = Resource.Drawable.modell;
        /// <summary>
        /// The resource identifier reads _new because a plain new would collide with the reserved
        /// C# keyword.
        /// </summary>
        public static int bmpNew = Resource.Drawable._new;
        public static int bmpMark_transfer = Resource.Drawable.mark_transfer;
        public static int bmpPrint_preview = Resource.Drawable.print_preview;
        public static int bmpUpload = Resource.Drawable.upload;
        public static int bmpMark = Resource.Drawable.mark;
        public static int bmpUnmark = Resource.Drawable.unmark;

        /// <summary>
        /// The two trailing color arguments of every key in the four empty and selfile tables; the
        /// first color there is written out as Android.Graphics.Color.Black. Color is a struct, so
        /// each key received a copy. Reassigning colorFix later changes nothing already built, and
        /// editing this initializer changes only those two arguments, not the first.
        /// </summary>
        public static Android.Graphics.Color colorFix = Android.Graphics.Color.Black;
        /// <summary>
        /// Last color argument of every integer-indexed list key (auswahl, holzart, tarif, holz_ha,
        /// holz_na, fav, fav_ha) and of the tbBAUMART grid cells. holzart_keys_quer has indices 0
        /// to 49 in five rows of ten: 80 + 9 × 94 = 926, plus the 98-wide last key reaches 1024.
        /// holzart_keys_hoch has 0 to 29, five per row over six rows. Cells sharing one name, such
        /// as the twelve tbBAUMART keys in holz_keys_quer, differ only by their place in the array.
        /// GetColor runs inside type initialization, so an exception here surfaces as a
        /// TypeInitializationException.
        /// </summary>
        public static Android.Graphics.Color colorHA = ClassAppBase.GetColor("#f9ecb9");
        /// <summary>
        /// Last color argument of the digit keys in the holz, holz_ziff, holz_ha, holz_na and
        /// holz_etc tables. The landscape arrays list the pad column by column: 7, 4, 1, 0, then 8,
        /// 5, 2, then 9, 6, 3. This is not the reading order, so code that walks an array by index
        /// meets the digits in that sequence. Key 0, 300 wide, is the only one spanning all three
        /// columns.
        /// </summary>
        public static Android.Graphics.Color colorBack = ClassAppBase.GetColor("#d8f5dc");
        /// <summary>
        /// Last color argument of btAnfang, btEnde, btLoeschen and btPosition in the holz tables,
        /// of bt123 in the two portrait holz tables, and of every holz_etc key except btKluppe. In
        /// holz_keys_hoch this column sits at x 500, width 100. Its five keys stack from 90 to 450
        /// in steps of 90, ending at 540.
        /// </summary>
        public static Android.Graphics.Color colorEtc = ClassAppBase.GetColor("#51b4f9");
        /// <summary>
        /// Last color argument of the tbNA column cells. In holz_keys_quer this is x 360, width
        /// 121, with four rows at 67, 134, 201 and 268, the last 68 high. In holz_keys_hoch it is x
        /// 300, width 100, with five rows from 90 to 450. The header above the column shows the
        /// strNA value read at initialization, passes null in the name slot and tbNA in the slot
        /// after it, and is colored White, DimGray and Black.
        /// </summary>
        public static Android.Graphics.Color colorNA = ClassAppBase.GetColor("#fce1b4");
        /// <summary>
        /// Last color argument of the tbKAL column cells: x 481, width 121 in holz_keys_quer, and x
        /// 400, width 100 in holz_keys_hoch. 481 + 121 = 602, where the landscape Etc column
        /// starts, and 400 + 100 = 500 for its portrait counterpart. The Kal header uses the same
        /// null-then-tbKAL argument pattern as the NA header.
        /// </summary>
        public static Android.Graphics.Color colorKal = ClassAppBase.GetColor("#cbe7fb");



        // quer

        //====================================== empty ==============================================
        public static ClassKey[] empty_keys_quer = {
            new ClassKey(0    ,  0 ,  123 , 48 , "" , "btClose" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpBack,bmpBack),
            new ClassKey(123  ,  0 ,  123 , 48 , "" , "btUp"    ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_up,bmpArrow_up),
            new ClassKey(246  ,  0 ,  123 , 48 , "" , "btDown"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_down,bmpArrow_down),
            new ClassKey(369  ,  0 ,  123 , 48 , "" , "btDel"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpDel,bmpDel),
            new ClassKey(492  ,  0 ,  123 , 48 , "" , "btLeft"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpArrow_left,bmpArrow_left),
            new ClassKey(615  ,  0 ,  123 , 48 , "" , "btRight" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpArrow_right,bmpArrow_right),
            new ClassKey(738  ,  0 ,  123 , 48 , "" , "btTab"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpTab,bmpTab),
            new ClassKey(861  ,  0 ,  163 , 48 , "" , "btEnter" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpReturn,bmpReturn),


        };
        //====================================== selectfile ==============================================
        public static ClassKey[] selfile_keys_quer = {
            new ClassKey(0    ,  0 ,  123 , 48 , "" , "btClose" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpBack,bmpBack),
            new ClassKey(123  ,  0 ,  123 , 48 , "" , "btUp"    ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_up,bmpArrow_up),
            new ClassKey(246  ,  0 ,  123 , 48 , "" , "btDown"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_down,bmpArrow_down),
            new ClassKey(369  ,  0 ,  123 , 48 , "" , "btDel"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpDel,bmpDel),
            new ClassKey(492  ,  0 ,  123 , 48 , "" , "btAnfang",null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpFirst,bmpFirst),
            new ClassKey(615  ,  0 ,  123 , 48 , "" , "btEnde"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpLast,bmpLast),
            new ClassKey(738  ,  0 ,  123 , 48 , "" , "btTab"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpTab,bmpTab),
            new ClassKey(861  ,  0 ,  163 , 48 , "" , "btEnter" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpReturn,bmpReturn),


        };
        //====================================== empty hoch ==============================================
        public static ClassKey[] empty_keys_hoch = {
            new ClassKey(0    ,  0 ,  100 , 92 , "" , "btClose" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpBack,bmpBack),
            new ClassKey(100  ,  0 ,  100 , 92 , "" , "btUp"    ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_up,bmpArrow_up),
            new ClassKey(200  ,  0 ,  100 , 92 , "" , "btDel"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpDel,bmpDel),
            new ClassKey(300  ,  0 ,  100 , 92 , "" , "btDown"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_down,bmpArrow_down),
            new ClassKey(400  ,  0 ,  200 , 92 , "" , "btEnter" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpReturn,bmpReturn),


        };
        //====================================== empty2 hoch ==============================================
        public static ClassKey[] empty2_keys_hoch = {
            new ClassKey(0    ,  0 ,  100 , 92 , "" , "btClose" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpBack,bmpBack),
            new ClassKey(100  ,  0 ,  100 , 92 , "" , "btLeft"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_left,bmpArrow_left),
            new ClassKey(200  ,  0 ,  100 , 92 , "" , "btDel"  ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpDel,bmpDel),
            new ClassKey(300  ,  0 ,  100 , 92 , "" , "btRight"   ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   ,bmpArrow_right,bmpArrow_right),
            new ClassKey(400  ,  0 ,  200 , 92 , "" , "btEnter" ,null , 8192 ,new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold),Android.Graphics.Color.Black,colorFix , colorFix   , bmpReturn,bmpReturn),


        };

        //===================================  alpha =======================================
        public static ClassKey[] alpha_keys_quer = {
            new ClassKey(0     ,  0 , 92  , 56,"!"  ,"1"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(92    ,  0 , 92  , 56,"\"" ,"2"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(184   ,  0 , 92  , 56,"€"  ,"3"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(276,  0   , 92  , 56,"$"  ,"4"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(368,  0   , 92  , 56,"%"  ,"5"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(460,  0   , 92  , 56,"&"  ,"6"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(552,  0   , 92  , 56,"/"  ,"7"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(644,  0   , 92  , 56,"("  ,"8"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(736,  0   , 92  , 56,")"  ,"9"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(828,  0   , 92  , 56,"="  ,"0"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(920,  0   , 104  , 56,"?"  ,"ß"          ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0     , 56  , 110 , 56,"q"  ,"Q"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(110  , 56   , 92  , 56,"w"  ,"W"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(202  , 56   , 92  , 56,"e"  ,"E"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(294  , 56   , 92  , 56,"r"  ,"R"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(386  , 56   , 92  , 56,"t"  ,"T"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(478  , 56   , 92  , 56,"z"  ,"Z"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(570  , 56   , 92  , 56,"u"  ,"U"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(662  , 56   , 92  , 56,"i"  ,"I"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(754  , 56   , 92  , 56,"o"  ,"O"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(846  , 56   , 92  , 56,"p"  ,"P"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(938  , 56   , 86  , 56,"ü"  ,"Ü"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0     ,  112 , 126  , 56,"a"  ,"A"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(126  , 112  , 92   , 56,"s"  ,"S"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(218  , 112  , 92   , 56,"d"  ,"D"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(310  , 112  , 92   , 56,"f"  ,"F"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(402  , 112  , 92   , 56,"g"  ,"G"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(494  , 112  , 92   , 56,"h"  ,"H"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(586  , 112  , 92   , 56,"j"  ,"J"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(678  , 112  , 92   , 56,"k"  ,"K"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(770  , 112  , 92   , 56,"l"  ,"L"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(862  , 112  , 92   , 56,"ö"  ,"Ö"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(954  , 112  , 70   , 56,"ä"  ,"Ä"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0     , 168 , 54   , 56,">"  ,"<"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(54  ,  168  ,  92 , 56,"y"  ,"Y"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(146  , 168  ,  92 , 56,"x"  ,"X"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(238  , 168  ,  92 , 56,"c"  ,"C"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(330  , 168  ,  92 , 56,"v"  ,"V"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(422  , 168  ,  92 , 56,"b"  ,"B"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(514  , 168  ,  92 , 56,"n"  ,"N"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(606  , 168  ,  92 , 56,"m"  ,"M"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(698  , 168  ,  92 , 56,";"  ,","        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(790  , 168  ,  92 , 56,":"  ,"."        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(882  , 168  ,  92 , 56,"_"  ,"-"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(974  , 168  ,  50 , 56,"@"  ,"+"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0     , 224 , 130 , 56,"",    "btShift" ,null, 16384 , Resource.Drawable.shift),
            new ClassKey(130   , 224 , 564 , 56," "  ,  " "       ,0,null),
            new ClassKey(694   , 224 , 130 , 56,"",    "btShift", null, 16384 , Resource.Drawable.shift),
            new ClassKey(824  , 224 , 100 , 56 , "Einfg",  "btInsert", null, 0, null),
            new ClassKey(924  , 224 , 100 , 56 , "Löschen",  "btDel", null, 0, null),

        };
        //====================================== alpha hoch ==============================================
        public static ClassKey[] alpha_keys_hoch = {
            new ClassKey(0  , 0   , 92  , 90 ,"!"  ,"1"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(92  , 0   , 92  , 90 ,"\"" ,"2"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(184 , 0   , 92  , 90 ,"€"  ,"3"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(276, 0   , 92  , 90 ,"$"  ,"4"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(368, 0   , 92  , 90 ,"%"  ,"5"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(460, 0   , 92  , 90 ,"&"  ,"6"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(552, 0   , 92  , 90 ,"/"  ,"7"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(644, 0   , 92  , 90 ,"("  ,"8"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(736, 0   , 92  , 90 ,")"  ,"9"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(828, 0   , 92  , 90 ,"="  ,"0"           ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(920, 0   , 104  , 90 ,"?"  ,"ß"          ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0   , 90  , 110  , 90 ,"q"  ,"Q"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(110  , 90  , 92   , 90 ,"w"  ,"W"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(202  , 90  , 92   , 90 ,"e"  ,"E"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(294  , 90  , 92   , 90 ,"r"  ,"R"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(386  , 90  , 92   , 90 ,"t"  ,"T"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(478  , 90  , 92   , 90 ,"z"  ,"Z"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(570  , 90  , 92   , 90 ,"u"  ,"U"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(662  , 90  , 92   , 90 ,"i"  ,"I"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(754  , 90  , 92   , 90 ,"o"  ,"O"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(846  , 90  , 92   , 90 ,"p"  ,"P"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(938  , 90  , 86   , 90 ,"ü"  ,"Ü"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0    , 180  , 126  , 90 ,"a"  ,"A"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(126 , 180  , 92   , 90 ,"s"  ,"S"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(218  , 180  , 92   , 90 ,"d"  ,"D"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(310  , 180  , 92   , 90 ,"f"  ,"F"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(402  , 180  , 92   , 90 ,"g"  ,"G"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(494  , 180  , 92   , 90 ,"h"  ,"H"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(586  , 180  , 92   , 90 ,"j"  ,"J"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(678  , 180  , 92   , 90 ,"k"  ,"K"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(770  , 180  , 92   , 90 ,"l"  ,"L"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(862  , 180  , 92   , 90 ,"ö"  ,"Ö"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(954  , 180  , 70   , 90 ,"ä"  ,"Ä"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0    , 270  , 54   , 90 ,">"  ,"<"       ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(54   ,  270  ,  92 , 90 ,"y"  ,"Y"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(146  ,  270  ,  92 , 90 ,"x"  ,"X"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(238  ,  270  ,  92 , 90 ,"c"  ,"C"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(330  ,  270  ,  92 , 90 ,"v"  ,"V"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(422  ,  270  ,  92 , 90 ,"b"  ,"B"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(514  ,  270  ,  92 , 90 ,"n"  ,"N"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(606  ,  270  ,  92 , 90 ,"m"  ,"M"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(698  ,  270  ,  92 , 90 ,";"  ,","        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(790  ,  270  ,  92 , 90 ,":"  ,"."        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(882  ,  270  ,  92 , 90 ,"_"  ,"-"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),
            new ClassKey(974  ,  270  ,  58 , 90 ,"@"  ,"+"        ,0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,Android.Graphics.Color.Gray),

            new ClassKey(0    ,  360  , 130 , 90, ""  ,"btShift"      ,null, 16384 , Resource.Drawable.shift),
            new ClassKey(130  ,  360  , 634 , 90, " "  ,  " "         ,0,null),
            new ClassKey(764   ,  360 , 130 , 90 ,"",    "btShift"   ,null, 16384 , Resource.Drawable.shift),
            new ClassKey(894  , 360 , 130 , 90 , "Einfg",  "btInsert", null, 0, null),

        };


        //================================= auswahl ===============================
        public static ClassKey[] auswahl_keys_quer = {
            new ClassKey(0   ,   0    ,  80  ,  140 , ""  , "page_up"  ,null,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   140  ,  80  ,  140 , ""  , "page_down",null,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(80  ,   0    ,  944 ,  56,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(80  ,   56   ,  944  ,  56,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(80  ,   112  ,  944  ,  56,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(80  ,   168  ,  944  ,  56,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(80  ,   224  ,  944  ,  56,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 280,  1024 , 56, "Umschaltung zur manuellen Eingabe", "bt123", null, 0x0202, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, Android.Graphics.Color.White, null, null),



        };
        //================================= auswahl ===============================
        public static ClassKey[] auswahl_keys_hoch = {
            new ClassKey(0   ,   0    ,  100  ,  225 , ""  , "page_up"  ,null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   225  ,  100  ,  225 , ""  , "page_down",null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(100  ,   0    ,  500 ,  90,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(100  ,   90   ,  500 ,  90,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(100  ,   180  ,  500 ,  90,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(100  ,   270  ,  500 ,  90,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(100  ,   360  ,  500 ,  90,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 450,  600 ,  90, "Umschaltung zur manuellen Eingabe", "bt123", null, 0x0202, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, Android.Graphics.Color.White, null, null),




        };

        //================================= holzart ===============================
        public static ClassKey[] holzart_keys_quer = {
            new ClassKey(0   ,   0    ,  80  ,  168 , ""  , "page_up"  ,null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   168  ,  80  ,  168 , ""  , "page_down",null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(80  ,   0    ,  94  ,  67,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(174  ,  0    ,  94  ,  67,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(268 ,   0    ,  94  ,  67,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(362 ,   0    ,  94  ,  67,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(456 ,   0    ,  94  ,  67,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(550 ,   0    ,  94  ,  67,  5,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(644 ,   0    ,  94  ,  67,  6,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(738 ,   0    ,  94  ,  67,  7,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(832 ,   0    ,  94  ,  67,  8,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(926 ,   0    ,  98  ,  67,  9,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   67    , 94  ,  67, 10,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(174  ,  67    , 94  ,  67,11,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(268 ,   67    , 94  ,  67,12,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(362 ,   67    , 94  ,  67,13,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(456 ,   67    , 94  ,  67,14,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(550 ,   67    , 94  ,  67,15,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(644 ,   67    , 94  ,  67,16,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(738 ,   67    , 94  ,  67,17,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(832 ,   67    , 94  ,  67,18,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(926 ,   67    , 98  ,  67, 19,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   134   , 94  ,  67, 20,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(174  ,  134   , 94  ,  67,21,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(268 ,   134   , 94  ,  67,22,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(362 ,   134   , 94  ,  67,23,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(456 ,   134   , 94  ,  67,24,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(550 ,   134   , 94  ,  67,25,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(644 ,   134   , 94  ,  67,26,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(738 ,   134    , 94  ,  67,27,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(832 ,   134   , 94  ,  67,28,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(926 ,   134   , 98  ,  67, 29,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   201    , 94  ,  67, 30,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(174  ,  201    , 94  ,  67,31,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(268 ,   201    , 94  ,  67,32,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(362 ,   201    , 94  ,  67,33,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(456 ,   201    , 94  ,  67,34,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(550 ,   201    , 94  ,  67,35,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(644 ,   201    , 94  ,  67,36,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(738 ,   201    , 94  ,  67,37,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(832 ,   201    , 94  ,  67,38,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(926 ,   201    , 98  ,  67, 39,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   268    , 94  ,  68,40,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(174  ,  268    , 94  ,  68,41,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(268 ,   268    , 94  ,  68,42,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(362 ,   268    , 94  ,  68,43,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(456 ,   268    , 94  ,  68,44,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(550 ,   268    , 94  ,  68,45,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(644 ,   268    , 94  ,  68,46,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(738 ,   268    , 94  ,  68,47,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(832 ,   268    , 94  ,  68,48,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(926 ,   268    , 98  ,  68, 49,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

        };



        //================================= holzart ===============================
        public static ClassKey[] holzart_keys_hoch = {
            new ClassKey(0   ,   0    ,  100  ,  270 , ""  , "page_up"  ,null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   270  ,  100  ,  270 , ""  , "page_down",null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(100  ,   0    , 100  ,  90,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,  0    , 100  ,  90,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   0    , 100  ,  90,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   0    , 100  ,  90,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   0    , 100  ,  90,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   90  ,  100  , 90,  5,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,   90  ,  100  , 90,  6,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   90  ,  100  , 90,  7,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   90  ,  100  , 90,  8,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   90  ,  100  , 90,  9,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   180    , 100  ,  90,  10,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,   180    , 100  ,  90,11,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   180    , 100  ,  90,12,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   180    , 100  ,  90,13,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   180    , 100  ,  90,14,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   270   , 100  ,  90, 15,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,   270   , 100  ,  90,16,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   270   , 100  ,  90,17,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   270   , 100  ,  90,18,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   270   , 100  ,  90, 19,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   360   , 100  ,  90,  20,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,   360   , 100  ,  90,21,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   360   , 100  ,  90,22,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   360   , 100  ,  90,23,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   360   , 100  ,  90,24,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   450    , 100  ,  90,  25,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,   450    , 100  ,  90, 26,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,   450    , 100  ,  90,27,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,   450    , 100  ,  90,28,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,   450    , 100  ,  90,  29,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),


        };
        //================================= tarif ===============================
        public static ClassKey[] tarif_keys_quer = {
            new ClassKey(0   ,   0    ,  80  ,  168 , ""  , "page_up"  ,null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   168  ,  80  ,  168 , ""  , "page_down",null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(80  ,   0    ,  236  ,  67,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(316  ,  0    ,  236  ,  67,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(552 ,   0    ,  236  ,  67,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(788 ,   0    ,  236  ,  67,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   67    , 236  ,  67,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(316  ,  67    , 236  ,  67,5,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(552 ,   67    , 236  ,  67,6,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(788 ,   67    , 236  ,  67,7,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   134   , 236  ,  67,  8,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(316  ,  134   , 236  ,  67, 9,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(552 ,   134   , 236  ,  67,10,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(788 ,   134   , 236  ,  67,11,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   201    , 236  ,  67,  12,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(316  ,  201    , 236  ,  67,13,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(552 ,   201    , 236  ,  67,14,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(788 ,   201    , 236  ,  67,15,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(80  ,   268    , 236  ,  68, 16,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(316  ,  268    , 236  ,  68,17,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(552 ,   268    , 236  ,  68,18,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(788 ,   268    , 236  ,  68, 19,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
        };



        //================================= tarif ===============================
        public static ClassKey[] tarif_keys_hoch = {
            new ClassKey(0   ,   0    ,  100  ,  270 , ""  , "page_up"  ,null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0   ,   270  ,  100  ,  270 , ""  , "page_down",null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),
            new ClassKey(100  ,   0    , 125  ,  90,  0,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,  0    , 125  ,  90,  1,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   0    , 125  ,  90,  2,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   0    , 125  ,  90,  3,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   90  ,  125  , 90,  4,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,   90  ,  125  , 90,  5,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   90  ,  125  , 90,  6,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   90  ,  125  , 90,  7,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   180    , 125  , 90, 8,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,   180    , 125  , 90,9,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   180    , 125  , 90,10,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   180    , 125  , 90,11,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   270   , 125  ,  90,12,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,   270   , 125  , 90,13,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   270   , 125  , 90,14,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   270   , 125 ,  90,15,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   360   , 125  ,  90,16,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,   360   , 125  , 90,17,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   360   , 125  , 90,18,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   360   , 125  , 90,19,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,   450   , 125  , 90,20,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(225  ,   450    , 125  , 90,21,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(350  ,   450    , 125  , 90,22,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
            new ClassKey(475  ,   450    , 125  , 90,23,        0,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White, colorHA),
        };

        //===============================  holz =========================================
        public static ClassKey[] holz_keys_quer = {
            new ClassKey(0    , 0   , 360 , 67, "Holzart"     , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(360  , 0   , 121 , 67, Globals.strNA       , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(481  , 0   , 121 , 67, "Kal"       , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(602  , 0   , 122 , 67, "Etc"       , "btEtc"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0    , 67  , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(120  , 67  , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(240  , 67  , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 134 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(120  , 134 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(240  , 134 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 201 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(120  , 201 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(240  , 201 , 120 , 67, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 268 , 120 , 68, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(120  , 268 , 120 , 68, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(240  , 268 , 120 , 68, ""          , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),


            new ClassKey(360  , 67  , 121 , 67, ""      , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(360 , 134  , 121 , 67, ""      , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(360 , 201  , 121 , 67, ""      , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(360 , 268  , 121 , 68, ""      , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(481 , 67  , 121 , 67, ""      , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(481 , 134  , 121 , 67, ""      , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(481 , 201  , 121 , 67, ""      , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(481 , 268  , 121 , 68, ""      , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(602 , 67  , 122 , 67, "\n\n" + Globals.GetText("Anfang")     , "btAnfang"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 12f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpFirst, bmpFirst),
            new ClassKey(602 , 134  , 122 , 67, "\n\n" + Globals.GetText("Ende")       , "btEnde" ,     null , 2, new Font(MyFontFamily.GenericSansSerif, 12f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpLast, bmpLast),
            new ClassKey(602 , 201  , 122 , 67, ""      , "btLoeschen", null , 8192, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpDelete_Satz, bmpDelete_Satz),
            new ClassKey(602 , 268  , 122 , 68, ""      , "btPosition", null , 8192, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpBackup, bmpBackup),

            new ClassKey(724 , 0  , 100 , 85, "7"       , "7"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 85  , 100 , 84, "4"     , "4"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 169  , 100 , 83, "1"      , "1"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 252  , 300 , 84, "0"     , "0"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(824 , 0  , 100 , 85, "8"        , "8"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 85  , 100 , 84, "5"       , "5"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 169  , 100 , 83, "2"     , "2"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(924 , 0  , 100 , 85, "9"       , "9"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 85  , 100 , 84, "6"      , "6"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 169  , 100 , 83, "3"          , "3"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

        };


        //======================= holz hoch =================================
        public static ClassKey[] holz_keys_hoch = {
            new ClassKey(0    , 0   ,  300 , 90, "Holzart"  , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(300  , 0   ,  100 , 90, Globals.strNA    , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(400  , 0   ,  100 , 90, "Kal"    , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey( 500 , 0   , 100  , 90, "Etc"    , "btEtc"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0    , 90  , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 90  , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 90  , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 180 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 180 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 180 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 270 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 270 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 270 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 360 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 360 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 360 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 450 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 450 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 450 , 100 , 90, ""   , "tbBAUMART", null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),


            new ClassKey(300  , 90  , 100 , 90, ""  , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(300 , 180  , 100 , 90, ""  , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(300 , 270  , 100 , 90, ""  , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(300 , 360  , 100 , 90, ""  , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(300 , 450  , 100 , 90, ""  , "tbNA"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorNA, null, null),

            new ClassKey(400 , 90  , 100 , 90, ""  , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(400 , 180  , 100 , 90, ""  , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(400 , 270  , 100 , 90, ""  , "tbKAL"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(400 , 360  , 100 , 90, ""  , "tbKAL" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(400 , 450  , 100 , 90, ""  , "tbKAL" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorKal, null, null),

            new ClassKey(500 , 90  , 100 , 90, "\n" + Globals.GetText("Anfang") , "btAnfang"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 12f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpFirst, bmpFirst),
            new ClassKey(500 , 180  , 100 , 90, "\n" + Globals.GetText("Ende"), "btEnde" ,   null , 2, new Font(MyFontFamily.GenericSansSerif, 12f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpLast, bmpLast),
            new ClassKey(500 , 270  , 100 , 90, ""  , "bt123",   null, 65536 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpZiff, bmpZiff),
            new ClassKey(500 , 360  , 100 , 90, ""  , "btLoeschen", null, 8192 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpDelete_Satz, bmpDelete_Satz),
            new ClassKey(500 , 450  , 100 , 90, ""  , "btPosition", null, 8192 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpBackup, bmpBackup),



        };
        //======================= holz ziff hoch =================================
        public static ClassKey[] holz_ziff_keys_hoch = {
            new ClassKey(0    , 0   ,  300 , 90, "Holzart"  , null  , "tbBAUMART" , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(300  , 0   ,  100 , 90, Globals.strNA    , null  , "tbNA"        , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(400  , 0   ,  100 , 90, "Kal"    , null  , "tbKAL"         , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey( 500 , 0   , 100  , 90, "Etc"    , "btEtc"  , null         , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0    , 90  , 100 , 90, ""   , "tbBAUMART", null       , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 90  , 100 , 90, ""   , "tbBAUMART", null       , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 90  , 100 , 90, ""   , "tbBAUMART", null       , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 180 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 180 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 180 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 270 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 270 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 270 , 100 , 90, ""   , "tbBAUMART", null      , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 360 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 360 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 360 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),

            new ClassKey(0    , 450 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(100  , 450 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),
            new ClassKey(200  , 450 , 100 , 90, ""   , "tbBAUMART", null     , 2 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA, null, null),


            new ClassKey(300 , 90  , 100 , 112, "7"    , "7"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(300 , 202  , 100 , 113, "4"     , "4"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(300 , 315  , 100 , 112, "1"      , "1"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(300 , 427  , 100 , 113, ""     , "bt123"  , null,65536 , new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpNoZiff, bmpNoZiff),

            new ClassKey(400 , 90  , 100 , 112, "8"        , "8"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(400 , 202  , 100 , 113, "5"       , "5"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(400 , 315  , 100 , 112, "2"     , "2"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(400 , 427  , 200 , 113, "0"     , "0"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(500 , 90  , 100 , 112, "9"       , "9"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(500 , 202  , 100 , 113, "6"      , "6"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(500 , 315  , 100 , 112, "3"          , "3"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),



        };

        //============================== holz ha =====================================================
        public static ClassKey[] holz_ha_keys_quer = {
            new ClassKey(0      ,  0  , 360 , 67, "Holzart" , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(360    ,  0  , 121 , 67, Globals.strNA  , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(481    ,  0  , 121 , 67, "Kal"  , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(602    ,  0  , 122 , 67, "Etc"  , "btEtc" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),


            new ClassKey(0    , 67  , 80  , 134,   "" , "page_up" ,  null ,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"),  bmpArrow_up,bmpArrow_up),
            new ClassKey(0    ,201  , 80  , 135,   "" , "page_down" , null,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),


            new ClassKey(80   ,67 , 92  , 67, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,67 , 92  , 67, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,67 , 92  , 67, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,67 , 92  , 67, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,67 , 92  , 67, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,67 , 92  , 67, 5              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,67 , 92  , 67, 6              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,134  , 92  , 67, 7              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,134  , 92  , 67, 8              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,134  , 92  , 67, 9              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,134  , 92  , 67, 10              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,134  , 92  , 67, 11              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,134  , 92  , 67, 12              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,134  , 92  , 67, 13              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,201  , 92  , 67, 14              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,201  , 92  , 67, 15              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,201  , 92  , 67, 16              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,201  , 92  , 67, 17              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,201  , 92  , 67, 18              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,201  , 92  , 67, 19              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,201  , 92  , 67, 20              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,268  , 92  , 68, 21              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,268  , 92  , 68, 22              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,268  , 92  , 68, 23              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,268  , 92  , 68, 24              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,268  , 92  , 68, 25              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,268  , 92  , 68, 26              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,268  , 92  , 68, 27              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(724 , 0  , 100 , 85, "7"       , "7"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 85  , 100 , 84, "4"     , "4"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 169  , 100 , 83, "1"      , "1"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 252  , 300 , 84, "0"     , "0"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(824 , 0  , 100 , 85, "8"        , "8"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 85  , 100 , 84, "5"       , "5"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 169  , 100 , 83, "2"     , "2"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(924 , 0  , 100 , 85, "9"       , "9"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 85  , 100 , 84, "6"      , "6"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 169  , 100 , 83, "3"          , "3"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),


        };

        //=======================  ha hoch ===========================
        public static ClassKey[] holz_ha_keys_hoch = {
            new ClassKey(0      ,  0  ,300 , 90, "Holzart" , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(300    ,  0  ,100 , 90, Globals.strNA  , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(400    ,  0  ,100 , 90, "Kal"  , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(500    ,  0  ,100 , 90, "Etc"  , "btEtc" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),


            new ClassKey(0    , 90  , 100  , 225,   "" , "page_up" ,  null  ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133")  , bmpArrow_up,bmpArrow_up),
            new ClassKey(0    ,315  , 100  , 225,   "" , "page_down" , null ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133") , bmpArrow_down,bmpArrow_down),


            new ClassKey(100   ,90 , 100  , 90, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,90 , 100  , 90, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,90 , 100  , 90, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,90 , 100  , 90, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,90 , 100  , 90, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,180  , 100  , 90, 5              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,180  , 100  , 90, 6              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,180  , 100  , 90, 7              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,180  , 100  , 90, 8              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,180  , 100  , 90, 9              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,270  , 100  , 90, 10              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,270  , 100  , 90, 11              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,270  , 100  , 90, 12              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,270  , 100  , 90, 13              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,270  , 100  , 90, 14              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,360  , 100  , 90, 15              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,360  , 100  , 90, 16              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,360  , 100  , 90, 17              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,360  , 100  , 90, 18              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,360  , 100  , 90, 19              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,450  , 100  , 90, 20              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,450  , 100  , 90, 21              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,450  , 100  , 90, 22              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,450  , 100  , 90, 23              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,450  , 100  , 90, 24              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

        };

        //============================== holz na =====================================================
        public static ClassKey[] holz_na_keys_quer = {
            new ClassKey(0      ,  0  , 360 , 67, "Holzart" , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(360    ,  0  , 121 , 67, Globals.strNA  , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(481    ,  0  , 121 , 67, "Kal"  , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(602    ,  0  , 122 , 67, "Etc"  , "btEtc" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),


            new ClassKey(0    , 67  , 80  , 134,   "" , "page_up" ,  null  ,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133") , bmpArrow_up,bmpArrow_up),
            new ClassKey(0    ,201  , 80  , 135,   "" , "page_down" , null  ,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133") , bmpArrow_down,bmpArrow_down),


            new ClassKey(80   ,67 , 322  , 67, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(402  , 67 , 322  , 67, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,134  , 322  , 67, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(402   ,134  , 322  , 67, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,201  , 322  , 67, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(402   ,201  , 322  , 67, 5              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,268  , 322  , 68, 6              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(402   ,268  , 322  , 68, 7              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(724 , 0  , 100 , 85, "7"       , "7"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 85  , 100 , 84, "4"     , "4"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 169  , 100 , 83, "1"      , "1"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 252  , 300 , 84, "0"     , "0"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(824 , 0  , 100 , 85, "8"        , "8"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 85  , 100 , 84, "5"       , "5"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 169  , 100 , 83, "2"     , "2"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(924 , 0  , 100 , 85, "9"       , "9"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 85  , 100 , 84, "6"      , "6"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 169  , 100 , 83, "3"          , "3"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

        };

        //======================== na hoch ===========================
        public static ClassKey[] holz_na_keys_hoch = {
            new ClassKey(0      ,  0  , 300 , 90, "Holzart" , null  , "tbBAUMART" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(300    ,  0  , 100 , 90, Globals.strNA  , null  , "tbNA" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(400    ,  0  , 100 , 90, "Kal"  , null  , "tbKAL" , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),
            new ClassKey(500    ,  0  , 100 , 90, "Etc"  , "btEtc" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),


            new ClassKey(0    , 90  , 100  , 225,   "" , "page_up" ,  null  ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0    , 315  , 100  , 225,  "" , "page_down" , null ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133") , bmpArrow_down,bmpArrow_down),

            new ClassKey(100  ,90 , 500  , 90, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100  ,180 , 500  , 90, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,270  , 500  , 90, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,360  , 500  , 90, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,450  , 500  , 90, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),


        };


        //============================== Holz etc =====================================================
        public static ClassKey[] holz_etc_keys_quer = {
            new ClassKey(0      ,  0  , 724 , 67, "Etc" , "btClose"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0, 67, 241, 134, "\n\n\n\n" + Globals.GetText("Favoriten"), "btTastatur", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpConfig, bmpConfig),
            new ClassKey(0, 201, 241, 135,"\n\n\n\n" + Globals.GetText("Satz löschen"), "btLoeschen", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpDelete_Satz, bmpDelete_Satz),

            new ClassKey(241, 67, 241, 134, "\n\n\n\n" + Globals.GetText("Kluppe = aus"), "btKluppe", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, Color.Red, bmpKluppe, bmpKluppe),

            new ClassKey(241, 201, 241, 135, "\n\n\n\n" + Globals.GetText("Daten sichern"), "btBackup", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpBackup, bmpBackup),

            new ClassKey(482, 67, 241, 134, "\n\n\n\n" + Globals.GetText("Anfang"), "btAnfang", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpFirst, bmpFirst),

            new ClassKey(482, 201, 241, 135,"\n\n\n\n" + Globals.GetText("Ende"), "btEnde", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpLast, bmpLast),


            new ClassKey(724 , 0  , 100 , 85, "7"     , "7"  , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 85  , 100 , 84, "4"     , "4"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 169  , 100 , 83, "1"      , "1"      , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(724 , 252  , 300 , 84, "0"     , "0"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(824 , 0  , 100 , 85, "8"         , "8"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 85  , 100 , 84, "5"     , "5"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(824 , 169  , 100 , 83, "2"     , "2"   , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),

            new ClassKey(924 , 0  , 100 , 85, "9"      , "9"     , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 85  , 100 , 84, "6"      , "6"    , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),
            new ClassKey(924 , 169  , 100 , 83, "3"          , "3" , 0 , new Font(MyFontFamily.GenericSansSerif, 20f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorBack, null),


        };


        //============================== Holz etc hoch=====================================================
        public static ClassKey[] holz_etc_keys_hoch = {
            new ClassKey(0      ,  0  ,600 , 90, "Etc"                            , "btClose"  , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0, 90, 200, 225, "\n\n\n\n" + Globals.GetText("Favoriten"), "btTastatur", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpConfig, bmpConfig),
            new ClassKey(0, 315, 200, 225, "\n\n\n\n" + Globals.GetText("Satz löschen"), "btLoeschen", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpDelete_Satz, bmpDelete_Satz),

            new ClassKey(200, 90, 200, 225, "\n\n\n\n" + Globals.GetText("Kluppe = aus"), "btKluppe", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, Color.Red, bmpKluppe, bmpKluppe),
            new ClassKey(200, 315, 200, 225, "\n\n\n\n" + Globals.GetText("Daten\nsichern"), "btBackup", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpBackup, bmpBackup),

            new ClassKey(400, 90, 200, 225, "\n\n\n\n" + Globals.GetText("Anfang"), "btAnfang", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpFirst, bmpFirst),
            new ClassKey(400, 315, 200, 225, "\n\n\n\n" + Globals.GetText("Ende"), "btEnde", null, 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorEtc, bmpLast, bmpLast),



        };

        //================================ favoriten ========================
        public static ClassKey[] fav_keys_quer = {
            new ClassKey(0      ,  0  , 360 , 67, "Holzart" , "btDel" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0    , 67  , 120 , 67, 0      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(120  , 67  , 120 , 67, 1      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(240  , 67  , 120 , 67, 2      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 134 , 120 , 67, 3      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(120  , 134 , 120 , 67, 4      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(240  , 134 , 120 , 67, 5      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 201 , 120 , 67, 6      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(120  , 201 , 120 , 67, 7      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(240  , 201 , 120 , 67, 8      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 268 , 120 , 68, 9      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(120  , 268 , 120 , 68, 10     , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(240  , 268 , 120 , 68, 11     , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

        };

        //======================= fav hoch =================================
        public static ClassKey[] fav_keys_hoch = {
            new ClassKey(0    , 0   ,  300 , 90, "Holzart"  , "btDel" , null , 2, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.White, Android.Graphics.Color.DimGray, Android.Graphics.Color.Black, null, null),

            new ClassKey(0    , 90  , 100 , 90, 0      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(100  , 90  , 100 , 90, 1      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  , 90  , 100 , 90, 2      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 180 , 100 , 90, 3      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(100  , 180 , 100 , 90, 4      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  , 180 , 100 , 90, 5      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 270 , 100 , 90, 6      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(100  , 270 , 100 , 90, 7      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  , 270 , 100 , 90, 8      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 360 , 100 , 90, 9      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(100  , 360 , 100 , 90, 10     , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  , 360 , 100 , 90, 11     , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(0    , 450 , 100 , 90, 12      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(100  , 450 , 100 , 90, 13      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  , 450 , 100 , 90, 14      , 0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

        };

        //============================== fav ha =====================================================
        public static ClassKey[] fav_ha_keys_quer = {

            new ClassKey(0    , 67  , 80  , 134,   "" , "page_up" ,  null  ,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"),bmpArrow_up,bmpArrow_up),
            new ClassKey(0    ,201  , 80  , 135,   "" , "page_down" , null ,8192 ,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),


            new ClassKey(80   ,67 , 92  , 67, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,67 , 92  , 67, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,67 , 92  , 67, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,67 , 92  , 67, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,67 , 92  , 67, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,67 , 92  , 67, 5              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,67 , 92  , 67, 6              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,134  , 92  , 67, 7              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,134  , 92  , 67, 8              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,134  , 92  , 67, 9              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,134  , 92  , 67, 10              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,134  , 92  , 67, 11              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,134  , 92  , 67, 12              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,134  , 92  , 67, 13              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,201  , 92  , 67, 14              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,201  , 92  , 67, 15              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,201  , 92  , 67, 16              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,201  , 92  , 67, 17              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,201  , 92  , 67, 18              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,201  , 92  , 67, 19              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,201  , 92  , 67, 20              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(80   ,268  , 92  , 68, 21              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(172  ,268  , 92  , 68, 22              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(264  ,268  , 92  , 68, 23              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(356  ,268  , 92  , 68, 24              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(448  ,268  , 92  , 68, 25              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(540  ,268  , 92  , 68, 26              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(632  ,268  , 92  , 68, 27              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),


        };

        //=======================  ha hoch ===========================
        public static ClassKey[] fav_ha_keys_hoch = {

            new ClassKey(0    , 90  , 100  , 225,   "" , "page_up" ,  null  ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_up,bmpArrow_up),
            new ClassKey(0    , 315  , 100  , 225,   "" , "page_down" , null  ,8192,new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold),Android.Graphics.Color.Black,Android.Graphics.Color.White,ClassAppBase.GetColor("#293133"), bmpArrow_down,bmpArrow_down),

            new ClassKey(100  ,90 , 100  , 90, 0              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,90 , 100  , 90, 1              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,90 , 100  , 90, 2              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,90 , 100  , 90, 3              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,90 , 100  , 90, 4              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,180  , 100  , 90, 5              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,180  , 100  , 90, 6              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,180  , 100  , 90, 7              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,180  , 100  , 90, 8              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,180  , 100  , 90, 9              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,270  , 100  , 90, 10              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,270  , 100  , 90, 11              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,270  , 100  , 90, 12              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,270  , 100  , 90, 13              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,270  , 100  , 90, 14              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,360  , 100  , 90, 15              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,360  , 100  , 90, 16              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,360  , 100  , 90, 17              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,360  , 100  , 90, 18              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,360  , 100  , 90, 19              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

            new ClassKey(100   ,450  , 100  , 90, 20              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(200  ,450  , 100  , 90, 21              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(300  ,450  , 100  , 90, 22              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(400  ,450  , 100  , 90, 23              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),
            new ClassKey(500  ,450  , 100  , 90, 24              ,   0, new Font(MyFontFamily.GenericSansSerif, 15f, TypefaceStyle.Bold), Android.Graphics.Color.Black, Android.Graphics.Color.White, colorHA),

        };




    }
}
