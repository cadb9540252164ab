/*
 * Fills the static tables of the nested CTCSSInfo class with pairs of a numeric value Lv and the
 * text Desc shown for it. A static constructor runs once, before any static member of CTCSSInfo is
 * read or any instance is created, so every table is complete by the time other code touches the
 * class. It builds an empty list, a list of 50 analog tone frequencies, and two lists of 105
 * three-digit codes that hold the same entries in the same order. Each list is filled in a local
 * variable and stored in its static field only after its last entry is added.
 */
namespace Ralmevik.Cps.Modules
{
    using Ralmevik.TELDAREL.Cps.Pages;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frm_APRS : frm_PageBase
    {
        private partial class CTCSSInfo
        {
            /// <summary>
            /// Creating CTCSSInfo instances inside its own static constructor is allowed, because
            /// the runtime marks the type as being initialized before this body runs, so the object
            /// initializers below do not re-enter it. If anything here threw, the runtime would
            /// wrap it in a TypeInitializationException and every later use of CTCSSInfo would fail
            /// with that same exception. That is why the entries are plain literals.
            /// </summary>
            static CTCSSInfo()
            {
                // None is an empty list with Count 0 rather than null, so enumerating or counting
                // it yields no items instead of throwing a NullReferenceException.
                None = new List<CTCSSInfo>();
                // The tone table is built in a local and stored only after its last Add, so the
                // static field goes straight from unset to a full 50-entry list.
                List<CTCSSInfo> list = new List<CTCSSInfo>();
                // Entries run in ascending frequency with no duplicates, from 67.0 at index 0 to
                // 254.1 at index 49. A new tone must go in its sorted place, and inserting it
                // moves every later entry up one index. Anything that keeps a position in this
                // list instead of the Lv value would then point at a different tone.
                list.Add(new CTCSSInfo { Lv = 67d, Desc = "67.0" });
                list.Add(new CTCSSInfo { Lv = 69.3, Desc = "69.3" });
                list.Add(new CTCSSInfo { Lv = 71.9, Desc = "71.9" });
                list.Add(new CTCSSInfo { Lv = 74.4, Desc = "74.4" });
                // Whole-number tones get an explicit Desc with one decimal place because the
                // default double-to-string conversion of 77 gives "77", not "77.0". The label is
                // therefore its own literal rather than being formatted from Lv. The same holds
                // for 67.0, 100.0 and 123.0.
                list.Add(new CTCSSInfo { Lv = 77d, Desc = "77.0" });
                list.Add(new CTCSSInfo { Lv = 79.7, Desc = "79.7" });
                list.Add(new CTCSSInfo { Lv = 82.5, Desc = "82.5" });
                list.Add(new CTCSSInfo { Lv = 85.4, Desc = "85.4" });
                list.Add(new CTCSSInfo { Lv = 88.5, Desc = "88.5" });
                list.Add(new CTCSSInfo { Lv = 91.5, Desc = "91.5" });
                list.Add(new CTCSSInfo { Lv = 94.8, Desc = "94.8" });
                list.Add(new CTCSSInfo { Lv = 97.4, Desc = "97.4" });
                // Lv and Desc are separate literals, so changing one without the other makes the
                // label disagree with the stored number. For example, Lv 100 must stay paired with
                // Desc "100.0".
                list.Add(new CTCSSInfo { Lv = 100d, Desc = "100.0" });
                list.Add(new CTCSSInfo { Lv = 103.5, Desc = "103.5" });
                list.Add(new CTCSSInfo { Lv = 107.2, Desc = "107.2" });
                list.Add(new CTCSSInfo { Lv = 110.9, Desc = "110.9" });
                list.Add(new CTCSSInfo { Lv = 114.8, Desc = "114.8" });
                list.Add(new CTCSSInfo { Lv = 118.8, Desc = "118.8" });
                list.Add(new CTCSSInfo { Lv = 123d, Desc = "123.0" });
                list.Add(new CTCSSInfo { Lv = 127.3, Desc = "127.3" });
                list.Add(new CTCSSInfo { Lv = 131.8, Desc = "131.8" });
                list.Add(new CTCSSInfo { Lv = 136.5, Desc = "136.5" });
                list.Add(new CTCSSInfo { Lv = 141.3, Desc = "141.3" });
                list.Add(new CTCSSInfo { Lv = 146.2, Desc = "146.2" });
                list.Add(new CTCSSInfo { Lv = 151.4, Desc = "151.4" });
                list.Add(new CTCSSInfo { Lv = 156.7, Desc = "156.7" });
                list.Add(new CTCSSInfo { Lv = 159.8, Desc = "159.8" });
                list.Add(new CTCSSInfo { Lv = 162.2, Desc = "162.2" });
                list.Add(new CTCSSInfo { Lv = 165.5, Desc = "165.5" });
                list.Add(new CTCSSInfo { Lv = 167.9, Desc = "167.9" });
                list.Add(new CTCSSInfo { Lv = 171.3, Desc = "171.3" });
                list.Add(new CTCSSInfo { Lv = 173.8, Desc = "173.8" });
                list.Add(new CTCSSInfo { Lv = 177.3, Desc = "177.3" });
                list.Add(new CTCSSInfo { Lv = 179.9, Desc = "179.9" });
                list.Add(new CTCSSInfo { Lv = 183.5, Desc = "183.5" });
                list.Add(new CTCSSInfo { Lv = 186.2, Desc = "186.2" });
                list.Add(new CTCSSInfo { Lv = 189.9, Desc = "189.9" });
                list.Add(new CTCSSInfo { Lv = 192.8, Desc = "192.8" });
                list.Add(new CTCSSInfo { Lv = 196.6, Desc = "196.6" });
                list.Add(new CTCSSInfo { Lv = 199.5, Desc = "199.5" });
                list.Add(new CTCSSInfo { Lv = 203.5, Desc = "203.5" });
                list.Add(new CTCSSInfo { Lv = 206.5, Desc = "206.5" });
                list.Add(new CTCSSInfo { Lv = 210.7, Desc = "210.7" });
                // The spacing between tones is not uniform. 210.7 is followed by 218.1, a gap of
                // 7.4, while 165.5 and 167.9 are only 2.4 apart. Neighbouring tones therefore
                // cannot be computed from a fixed step and have to be read from the list.
                list.Add(new CTCSSInfo { Lv = 218.1, Desc = "218.1" });
                list.Add(new CTCSSInfo { Lv = 225.7, Desc = "225.7" });
                list.Add(new CTCSSInfo { Lv = 229.1, Desc = "229.1" });
                list.Add(new CTCSSInfo { Lv = 233.6, Desc = "233.6" });
                list.Add(new CTCSSInfo { Lv = 241.8, Desc = "241.8" });
                list.Add(new CTCSSInfo { Lv = 250.3, Desc = "250.3" });
                list.Add(new CTCSSInfo { Lv = 254.1, Desc = "254.1" });
                // From here on CTCSSValues holds the 50 tone entries, and the local is not touched
                // again.
                CTCSSValues = list;
                // The code table follows the same build-then-assign pattern and holds 105 entries,
                // from "023" at index 0 to "754" at index 104.
                List<CTCSSInfo> list2 = new List<CTCSSInfo>();
                // Each Desc is a three-digit label padded with leading zeros, while Lv holds the
                // same digits as a plain number: "023" becomes 23 and "754" becomes 754. Going
                // from Lv back to the label needs zero-padding to three digits. Formatting 23
                // without padding gives "23", which matches no Desc here.
                list2.Add(new CTCSSInfo { Lv = 23d, Desc = "023" });
                list2.Add(new CTCSSInfo { Lv = 25d, Desc = "025" });
                list2.Add(new CTCSSInfo { Lv = 26d, Desc = "026" });
                list2.Add(new CTCSSInfo { Lv = 31d, Desc = "031" });
                list2.Add(new CTCSSInfo { Lv = 32d, Desc = "032" });
                list2.Add(new CTCSSInfo { Lv = 36d, Desc = "036" });
                list2.Add(new CTCSSInfo { Lv = 43d, Desc = "043" });
                list2.Add(new CTCSSInfo { Lv = 47d, Desc = "047" });
                list2.Add(new CTCSSInfo { Lv = 51d, Desc = "051" });
                list2.Add(new CTCSSInfo { Lv = 53d, Desc = "053" });
                list2.Add(new CTCSSInfo { Lv = 54d, Desc = "054" });
                list2.Add(new CTCSSInfo { Lv = 65d, Desc = "065" });
                list2.Add(new CTCSSInfo { Lv = 71d, Desc = "071" });
                list2.Add(new CTCSSInfo { Lv = 72d, Desc = "072" });
                list2.Add(new CTCSSInfo { Lv = 73d, Desc = "073" });
                list2.Add(new CTCSSInfo { Lv = 74d, Desc = "074" });
                // Lv rises strictly, and the jump from 74 to 114 shows the codes form a sparse
                // set, not a range. A value absent here, such as 75, has no entry, so any lookup
                // by Lv can come back empty.
                list2.Add(new CTCSSInfo { Lv = 114d, Desc = "114" });
                list2.Add(new CTCSSInfo { Lv = 115d, Desc = "115" });
                list2.Add(new CTCSSInfo { Lv = 116d, Desc = "116" });
                list2.Add(new CTCSSInfo { Lv = 122d, Desc = "122" });
                list2.Add(new CTCSSInfo { Lv = 125d, Desc = "125" });
                list2.Add(new CTCSSInfo { Lv = 131d, Desc = "131" });
                list2.Add(new CTCSSInfo { Lv = 132d, Desc = "132" });
                list2.Add(new CTCSSInfo { Lv = 134d, Desc = "134" });
                list2.Add(new CTCSSInfo { Lv = 143d, Desc = "143" });
                list2.Add(new CTCSSInfo { Lv = 145d, Desc = "145" });
                list2.Add(new CTCSSInfo { Lv = 152d, Desc = "152" });
                list2.Add(new CTCSSInfo { Lv = 155d, Desc = "155" });
                list2.Add(new CTCSSInfo { Lv = 156d, Desc = "156" });
                list2.Add(new CTCSSInfo { Lv = 162d, Desc = "162" });
                list2.Add(new CTCSSInfo { Lv = 165d, Desc = "165" });
                list2.Add(new CTCSSInfo { Lv = 172d, Desc = "172" });
                list2.Add(new CTCSSInfo { Lv = 174d, Desc = "174" });
                list2.Add(new CTCSSInfo { Lv = 205d, Desc = "205" });
                list2.Add(new CTCSSInfo { Lv = 212d, Desc = "212" });
                list2.Add(new CTCSSInfo { Lv = 223d, Desc = "223" });
                list2.Add(new CTCSSInfo { Lv = 225d, Desc = "225" });
                list2.Add(new CTCSSInfo { Lv = 226d, Desc = "226" });
                list2.Add(new CTCSSInfo { Lv = 243d, Desc = "243" });
                list2.Add(new CTCSSInfo { Lv = 244d, Desc = "244" });
                list2.Add(new CTCSSInfo { Lv = 245d, Desc = "245" });
                list2.Add(new CTCSSInfo { Lv = 246d, Desc = "246" });
                list2.Add(new CTCSSInfo { Lv = 251d, Desc = "251" });
                list2.Add(new CTCSSInfo { Lv = 252d, Desc = "252" });
                list2.Add(new CTCSSInfo { Lv = 255d, Desc = "255" });
                list2.Add(new CTCSSInfo { Lv = 261d, Desc = "261" });
                list2.Add(new CTCSSInfo { Lv = 263d, Desc = "263" });
                list2.Add(new CTCSSInfo { Lv = 265d, Desc = "265" });
                list2.Add(new CTCSSInfo { Lv = 266d, Desc = "266" });
                list2.Add(new CTCSSInfo { Lv = 271d, Desc = "271" });
                list2.Add(new CTCSSInfo { Lv = 274d, Desc = "274" });
                list2.Add(new CTCSSInfo { Lv = 306d, Desc = "306" });
                list2.Add(new CTCSSInfo { Lv = 311d, Desc = "311" });
                list2.Add(new CTCSSInfo { Lv = 315d, Desc = "315" });
                list2.Add(new CTCSSInfo { Lv = 325d, Desc = "325" });
                list2.Add(new CTCSSInfo { Lv = 331d, Desc = "331" });
                list2.Add(new CTCSSInfo { Lv = 332d, Desc = "332" });
                list2.Add(new CTCSSInfo { Lv = 343d, Desc = "343" });
                list2.Add(new CTCSSInfo { Lv = 346d, Desc = "346" });
                list2.Add(new CTCSSInfo { Lv = 351d, Desc = "351" });
                list2.Add(new CTCSSInfo { Lv = 356d, Desc = "356" });
                list2.Add(new CTCSSInfo { Lv = 364d, Desc = "364" });
                list2.Add(new CTCSSInfo { Lv = 365d, Desc = "365" });
                list2.Add(new CTCSSInfo { Lv = 371d, Desc = "371" });
                list2.Add(new CTCSSInfo { Lv = 411d, Desc = "411" });
                list2.Add(new CTCSSInfo { Lv = 412d, Desc = "412" });
                list2.Add(new CTCSSInfo { Lv = 413d, Desc = "413" });
                list2.Add(new CTCSSInfo { Lv = 423d, Desc = "423" });
                list2.Add(new CTCSSInfo { Lv = 431d, Desc = "431" });
                list2.Add(new CTCSSInfo { Lv = 432d, Desc = "432" });
                list2.Add(new CTCSSInfo { Lv = 445d, Desc = "445" });
                list2.Add(new CTCSSInfo { Lv = 446d, Desc = "446" });
                list2.Add(new CTCSSInfo { Lv = 452d, Desc = "452" });
                list2.Add(new CTCSSInfo { Lv = 454d, Desc = "454" });
                list2.Add(new CTCSSInfo { Lv = 455d, Desc = "455" });
                list2.Add(new CTCSSInfo { Lv = 462d, Desc = "462" });
                list2.Add(new CTCSSInfo { Lv = 464d, Desc = "464" });
                list2.Add(new CTCSSInfo { Lv = 465d, Desc = "465" });
                list2.Add(new CTCSSInfo { Lv = 466d, Desc = "466" });
                list2.Add(new CTCSSInfo { Lv = 503d, Desc = "503" });
                list2.Add(new CTCSSInfo { Lv = 506d, Desc = "506" });
                list2.Add(new CTCSSInfo { Lv = 516d, Desc = "516" });
                list2.Add(new CTCSSInfo { Lv = 523d, Desc = "523" });
                list2.Add(new CTCSSInfo { Lv = 526d, Desc = "526" });
                list2.Add(new CTCSSInfo { Lv = 532d, Desc = "532" });
                list2.Add(new CTCSSInfo { Lv = 546d, Desc = "546" });
                list2.Add(new CTCSSInfo { Lv = 565d, Desc = "565" });
                list2.Add(new CTCSSInfo { Lv = 606d, Desc = "606" });
                list2.Add(new CTCSSInfo { Lv = 612d, Desc = "612" });
                list2.Add(new CTCSSInfo { Lv = 624d, Desc = "624" });
                list2.Add(new CTCSSInfo { Lv = 627d, Desc = "627" });
                list2.Add(new CTCSSInfo { Lv = 631d, Desc = "631" });
                list2.Add(new CTCSSInfo { Lv = 632d, Desc = "632" });
                list2.Add(new CTCSSInfo { Lv = 645d, Desc = "645" });
                list2.Add(new CTCSSInfo { Lv = 654d, Desc = "654" });
                list2.Add(new CTCSSInfo { Lv = 662d, Desc = "662" });
                list2.Add(new CTCSSInfo { Lv = 664d, Desc = "664" });
                list2.Add(new CTCSSInfo { Lv = 703d, Desc = "703" });
                list2.Add(new CTCSSInfo { Lv = 712d, Desc = "712" });
                list2.Add(new CTCSSInfo { Lv = 723d, Desc = "723" });
                list2.Add(new CTCSSInfo { Lv = 731d, Desc = "731" });
                list2.Add(new CTCSSInfo { Lv = 732d, Desc = "732" });
                list2.Add(new CTCSSInfo { Lv = 734d, Desc = "734" });
                list2.Add(new CTCSSInfo { Lv = 743d, Desc = "743" });
                list2.Add(new CTCSSInfo { Lv = 754d, Desc = "754" });
                // CDCSSValues now holds the 105 code entries in ascending order.
                CDCSSValues = list2;
                // The second code table repeats the first entry for entry, with the same Lv, Desc
                // and order. Every entry is a new object, so the two lists share no instances.
                List<CTCSSInfo> list3 = new List<CTCSSInfo>();
                // The two code tables stay aligned only while both are edited together. Inserting
                // a code before 754 in one list alone would leave them with 105 and 106 entries,
                // putting 754 at index 104 in one and 105 in the other, so equal indexes would no
                // longer name equal codes.
                list3.Add(new CTCSSInfo { Lv = 23d, Desc = "023" });
                list3.Add(new CTCSSInfo { Lv = 25d, Desc = "025" });
                list3.Add(new CTCSSInfo { Lv = 26d, Desc = "026" });
                list3.Add(new CTCSSInfo { Lv = 31d, Desc = "031" });
                list3.Add(new CTCSSInfo { Lv = 32d, Desc = "032" });
                list3.Add(new CTCSSInfo { Lv = 36d, Desc = "036" });
                list3.Add(new CTCSSInfo { Lv = 43d, Desc = "043" });
                list3.Add(new CTCSSInfo { Lv = 47d, Desc = "047" });
                list3.Add(new CTCSSInfo { Lv = 51d, Desc = "051" });
                list3.Add(new CTCSSInfo { Lv = 53d, Desc = "053" });
                list3.Add(new CTCSSInfo { Lv = 54d, Desc = "054" });
                list3.Add(new CTCSSInfo { Lv = 65d, Desc = "065" });
                list3.Add(new CTCSSInfo { Lv = 71d, Desc = "071" });
                list3.Add(new CTCSSInfo { Lv = 72d, Desc = "072" });
                list3.Add(new CTCSSInfo { Lv = 73d, Desc = "073" });
                list3.Add(new CTCSSInfo { Lv = 74d, Desc = "074" });
                list3.Add(new CTCSSInfo { Lv = 114d, Desc = "114" });
                list3.Add(new CTCSSInfo { Lv = 115d, Desc = "115" });
                list3.Add(new CTCSSInfo { Lv = 116d, Desc = "116" });
                list3.Add(new CTCSSInfo { Lv = 122d, Desc = "122" });
                list3.Add(new CTCSSInfo { Lv = 125d, Desc = "125" });
                list3.Add(new CTCSSInfo { Lv = 131d, Desc = "131" });
                list3.Add(new CTCSSInfo { Lv = 132d, Desc = "132" });
                list3.Add(new CTCSSInfo { Lv = 134d, Desc = "134" });
                list3.Add(new CTCSSInfo { Lv = 143d, Desc = "143" });
                list3.Add(new CTCSSInfo { Lv = 145d, Desc = "145" });
                list3.Add(new CTCSSInfo { Lv = 152d, Desc = "152" });
                list3.Add(new CTCSSInfo { Lv = 155d, Desc = "155" });
                list3.Add(new CTCSSInfo { Lv = 156d, Desc = "156" });
                list3.Add(new CTCSSInfo { Lv = 162d, Desc = "162" });
                list3.Add(new CTCSSInfo { Lv = 165d, Desc = "165" });
                list3.Add(new CTCSSInfo { Lv = 172d, Desc = "172" });
                list3.Add(new CTCSSInfo { Lv = 174d, Desc = "174" });
                list3.Add(new CTCSSInfo { Lv = 205d, Desc = "205" });
                list3.Add(new CTCSSInfo { Lv = 212d, Desc = "212" });
                list3.Add(new CTCSSInfo { Lv = 223d, Desc = "223" });
                list3.Add(new CTCSSInfo { Lv = 225d, Desc = "225" });
                list3.Add(new CTCSSInfo { Lv = 226d, Desc = "226" });
                list3.Add(new CTCSSInfo { Lv = 243d, Desc = "243" });
                list3.Add(new CTCSSInfo { Lv = 244d, Desc = "244" });
                list3.Add(new CTCSSInfo { Lv = 245d, Desc = "245" });
                list3.Add(new CTCSSInfo { Lv = 246d, Desc = "246" });
                list3.Add(new CTCSSInfo { Lv = 251d, Desc = "251" });
                list3.Add(new CTCSSInfo { Lv = 252d, Desc = "252" });
                list3.Add(new CTCSSInfo { Lv = 255d, Desc = "255" });
                list3.Add(new CTCSSInfo { Lv = 261d, Desc = "261" });
                list3.Add(new CTCSSInfo { Lv = 263d, Desc = "263" });
                list3.Add(new CTCSSInfo { Lv = 265d, Desc = "265" });
                list3.Add(new CTCSSInfo { Lv = 266d, Desc = "266" });
                list3.Add(new CTCSSInfo { Lv = 271d, Desc = "271" });
                list3.Add(new CTCSSInfo { Lv = 274d, Desc = "274" });
                list3.Add(new CTCSSInfo { Lv = 306d, Desc = "306" });
                list3.Add(new CTCSSInfo { Lv = 311d, Desc = "311" });
                list3.Add(new CTCSSInfo { Lv = 315d, Desc = "315" });
                list3.Add(new CTCSSInfo { Lv = 325d, Desc = "325" });
                list3.Add(new CTCSSInfo { Lv = 331d, Desc = "331" });
                list3.Add(new CTCSSInfo { Lv = 332d, Desc = "332" });
                list3.Add(new CTCSSInfo { Lv = 343d, Desc = "343" });
                list3.Add(new CTCSSInfo { Lv = 346d, Desc = "346" });
                list3.Add(new CTCSSInfo { Lv = 351d, Desc = "351" });
                list3.Add(new CTCSSInfo { Lv = 356d, Desc = "356" });
                list3.Add(new CTCSSInfo { Lv = 364d, Desc = "364" });
                list3.Add(new CTCSSInfo { Lv = 365d, Desc = "365" });
                list3.Add(new CTCSSInfo { Lv = 371d, Desc = "371" });
                list3.Add(new CTCSSInfo { Lv = 411d, Desc = "411" });
                list3.Add(new CTCSSInfo { Lv = 412d, Desc = "412" });
                list3.Add(new CTCSSInfo { Lv = 413d, Desc = "413" });
                list3.Add(new CTCSSInfo { Lv = 423d, Desc = "423" });
                list3.Add(new CTCSSInfo { Lv = 431d, Desc = "431" });
                list3.Add(new CTCSSInfo { Lv = 432d, Desc = "432" });
                list3.Add(new CTCSSInfo { Lv = 445d, Desc = "445" });
                list3.Add(new CTCSSInfo { Lv = 446d, Desc = "446" });
                list3.Add(new CTCSSInfo { Lv = 452d, Desc = "452" });
                list3.Add(new CTCSSInfo { Lv = 454d, Desc = "454" });
                list3.Add(new CTCSSInfo { Lv = 455d, Desc = "455" });
                list3.Add(new CTCSSInfo { Lv = 462d, Desc = "462" });
                list3.Add(new CTCSSInfo { Lv = 464d, Desc = "464" });
                list3.Add(new CTCSSInfo { Lv = 465d, Desc = "465" });
                list3.Add(new CTCSSInfo { Lv = 466d, Desc = "466" });
                list3.Add(new CTCSSInfo { Lv = 503d, Desc = "503" });
                list3.Add(new CTCSSInfo { Lv = 506d, Desc = "506" });
                list3.Add(new CTCSSInfo { Lv = 516d, Desc = "516" });
                list3.Add(new CTCSSInfo { Lv = 523d, Desc = "523" });
                list3.Add(new CTCSSInfo { Lv = 526d, Desc = "526" });
                list3.Add(new CTCSSInfo { Lv = 532d, Desc = "532" });
                list3.Add(new CTCSSInfo { Lv = 546d, Desc = "546" });
                list3.Add(new CTCSSInfo { Lv = 565d, Desc = "565" });
                list3.Add(new CTCSSInfo { Lv = 606d, Desc = "606" });
                list3.Add(new CTCSSInfo { Lv = 612d, Desc = "612" });
                list3.Add(new CTCSSInfo { Lv = 624d, Desc = "624" });
                list3.Add(new CTCSSInfo { Lv = 627d, Desc = "627" });
                list3.Add(new CTCSSInfo { Lv = 631d, Desc = "631" });
                list3.Add(new CTCSSInfo { Lv = 632d, Desc = "632" });
                list3.Add(new CTCSSInfo { Lv = 645d, Desc = "645" });
                list3.Add(new CTCSSInfo { Lv = 654d, Desc = "654" });
                list3.Add(new CTCSSInfo { Lv = 662d, Desc = "662" });
                list3.Add(new CTCSSInfo { Lv = 664d, Desc = "664" });
                list3.Add(new CTCSSInfo { Lv = 703d, Desc = "703" });
                list3.Add(new CTCSSInfo { Lv = 712d, Desc = "712" });
                list3.Add(new CTCSSInfo { Lv = 723d, Desc = "723" });
                list3.Add(new CTCSSInfo { Lv = 731d, Desc = "731" });
                list3.Add(new CTCSSInfo { Lv = 732d, Desc = "732" });
                list3.Add(new CTCSSInfo { Lv = 734d, Desc = "734" });
                list3.Add(new CTCSSInfo { Lv = 743d, Desc = "743" });
                // 754 is the last and largest code, matching the final entry of CDCSSValues, so
                // both code tables end at index 104.
                list3.Add(new CTCSSInfo { Lv = 754d, Desc = "754" });
                // CDCSSInverse is assigned last, and the static constructor returns only after
                // this line. Another thread that touches CTCSSInfo while this body runs waits for
                // it to finish, so code outside this body never sees any of the four fields unset.
                CDCSSInverse = list3;
            }
        }
    }
}
