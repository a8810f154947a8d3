/*
 * Holds shared default layout templates as public static fields, built by their initializers when
 * TemplateManager is first used. The participant/distribution table (Teilnehmer/Verteiler),
 * chapter headings (Kapitel) and report items (Punkte, with a German and an English header) each
 * get a BBLEvw_Verwaltung_Model carrying a LEvw_Code, plus BBLEih_Inhalt_Model entries. In most
 * entries, LEih_Zuo1 to LEih_Zuo3 repeat the LEvw_Zuo1 to LEvw_Zuo3 of the model they sit beside.
 * Every caller shares the same mutable objects, so a change made through any field is seen by all
 * later readers. Three dictionaries of fonts and brush pairs keyed by string start empty here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IxteVio {
    public static partial class TemplateManager {
        /// <summary>
        /// Shared font cache keyed by string; nothing here fills it. Dictionary&lt;string, Font&gt;
        /// created this way compares keys with the default ordinal, case-sensitive comparer, so
        /// keys that differ only in case are distinct. Reading a missing key through the indexer
        /// throws KeyNotFoundException, Add with an existing key throws ArgumentException, and a
        /// null key throws ArgumentNullException. Font implements IDisposable, and the dictionary
        /// does not dispose a Font that is overwritten or removed. Dictionary is not synchronized,
        /// so writers on several threads need their own lock.
        /// </summary>
        public static Dictionary<string, Font> gTemplateFonts = new Dictionary<string, Font>();
        /// <summary>
        /// A second, separate font cache with the same key type and the same comparer, missing-key
        /// and threading rules as gTemplateFonts. A key present in one of the two dictionaries says
        /// nothing about the other, so each lookup has to target the dictionary that was filled for
        /// it. The field is not readonly: assigning a new dictionary leaves any reference a caller
        /// took earlier pointing at the old instance.
        /// </summary>
        public static Dictionary<string, Font> gCoreDataTemplateFonts = new Dictionary<string, Font>();
        /// <summary>
        /// Brush cache keyed by string, each value a Tuple of two SolidBrush objects read back as
        /// Item1 and Item2. Tuple is immutable, so swapping one brush of a key means storing a new
        /// Tuple under that key. The SolidBrush objects themselves stay mutable and are shared by
        /// every reader of the entry. SolidBrush implements IDisposable like Font, and replacing or
        /// removing a Tuple does not dispose its brushes. Comparer, missing-key and threading rules
        /// match gTemplateFonts.
        /// </summary>
        public static Dictionary<string, Tuple<SolidBrush, SolidBrush>> gTemplateColors  = new Dictionary<string, Tuple<SolidBrush, SolidBrush>>();

        /// <summary>
        /// One shared instance created during type initialization and reachable from everywhere.
        /// The field has the same name as its type; C# resolves such a name as the field for
        /// instance member access and as the type for static member access, so both stay usable
        /// through this identifier inside TemplateManager. Because the field is not readonly,
        /// assigning a new instance changes what every later reader of
        /// TemplateManager.LegacyTemplateData gets, while references taken before keep the old
        /// object.
        /// </summary>
        public static LegacyTemplateData LegacyTemplateData = new LegacyTemplateData();

        //globale variablen für die templates
        public static BBLEvw_Verwaltung_Model DefaultContentHeaderTemplateTeilnehmerverteiler = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 1, LEvw_Zuo3 = 2, LEvw_i01 = 2, LEvw_i02 = -1, LEvw_i03 = 0, LEvw_i04 = 7,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0,
            LEvw_i12 = 1, LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 4, LEvw_Code = "BB.PROT.DB.TVT.SP.00",
            LEvw_Bezeichnung = "Teilnehmer/Verteiler am Deckblatt",
            LEvw_Beschreibung = "Spalten Auswahl und Einstellungen",
        };


        /// <summary>
        /// Second model under the participant/distribution code. It has the same LEvw_Code,
        /// LEvw_Bezeichnung and LEvw_Beschreibung as
        /// DefaultContentHeaderTemplateTeilnehmerverteiler above, and the same LEvw_Zuo triple
        /// 2/1/2. The two differ only in LEvw_i04 (8 here, 7 there), LEvw_i11 (7 here, not set
        /// there), LEvw_i12 (2 versus 1) and LEvw_i15 (5 versus 4). A lookup by LEvw_Code alone
        /// therefore finds two candidates, and one of those numeric fields is what separates them.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultContentTemplateTeilnehmerverteiler = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 1, LEvw_Zuo3 = 2, LEvw_i01 = 2, LEvw_i02 = -1, LEvw_i03 = 0, LEvw_i04 = 8,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0, LEvw_i11 = 7,
            LEvw_i12 = 2, LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 5, LEvw_Code = "BB.PROT.DB.TVT.SP.00",
            LEvw_Bezeichnung = "Teilnehmer/Verteiler am Deckblatt",
            LEvw_Beschreibung = "Spalten Auswahl und Einstellungen",
        };


        /// <summary>
        /// Model for the column heads of the participant/distribution table. Its code ends in
        /// KO.00, while the two models above end in SP.00, and its Zuo triple is again 2/1/2. All
        /// three participant models share that triple, so only LEvw_Code and the numeric fields
        /// tell them apart. Unlike the other two, it sets LEvw_i01 to -1 instead of 2, LEvw_i04 to
        /// 32, LEvw_i16 to LEvw_i18, LEvw_d11 to LEvw_d15 and LEvw_x100_1. LEvw_i11 is left unset,
        /// and LEvw_d13 repeats the 16777215 that every entry below carries in LEih_d04.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultHeaderTemplateTeilnehmerverteiler = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 1, LEvw_Zuo3 = 2, LEvw_i01 = -1, LEvw_i02 = -1, LEvw_i03 = 0, LEvw_i04 = 32,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0,LEvw_i12 = 5, LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 5, LEvw_i16 = 16,
            LEvw_d11 = 12, LEvw_i17 = 0, LEvw_d12 = 0, LEvw_i18 = 0, LEvw_d13 = 16777215, LEvw_d15 = 0,
            LEvw_x100_1="Arial",
            LEvw_Code = "BB.PROT.DB.TVT.KO.00",
            LEvw_Bezeichnung = "Teilnehmer/Verteiler am Deckblatt",
            LEvw_Beschreibung = "Spalten Köpfe",
            };


        /// <summary>
        /// A single entry, not a list, with LEih_ID -1. IDs are handed out downward in file order
        /// to -68, and -55 to -61 appear twice (see DefaultHeaderTemplateInhaltPunktEN). Its
        /// LEih_i05 is Gartetix7TemplateFields.Unknown, the member the administration models use,
        /// while each column entry below names a specific member. Its LEih_x30_1 is a token in
        /// double angle brackets rather than a plain key. Its LEih_d15 of 33 is the only non-zero
        /// LEih_d15 in the class.
        /// </summary>
        public static BBLEih_Inhalt_Model DefaultHeaderTemplateInhaltTeilnehmerVerteiler = new BBLEih_Inhalt_Model {
            LEih_ID = -1,LEih_vw_ID = 0,LEih_Zuo1 = 2,LEih_Zuo2 = 1,LEih_Zuo3 = 2,LEih_ZuoNr = 0,LEih_Schriftart = "",LEih_i01 = -1,LEih_i02 = 0,LEih_i03 = 0,LEih_i04 = 0,
            LEih_i05 = Gartetix7TemplateFields.Unknown,
            LEih_i06 = 0,LEih_i07 = 0,LEih_i08 = 0,LEih_i09 = 0,LEih_i10 = 0,LEih_d01 = 10,LEih_d02 = 0,LEih_d03 = 0,
            LEih_d04 = 16777215,
            LEih_d05 = 0,LEih_d06 = 0,LEih_d07 = 0,LEih_d08 = 0,LEih_d09 = 0,LEih_d10 = 0,LEih_d11 = 0,LEih_d12 = 8,LEih_d13 = 30,
            LEih_d14 = 0,
            LEih_d15 = 33,
            LEih_x30_1 = "<<TNVT_Titel>>",LEih_Sprache = 0,LEih_s255_01 = "Teilnehmer / Verteiler:",
        };


        /// <summary>
        /// Twenty-four entries with LEih_ID -2 to -25, each naming a different
        /// Gartetix7TemplateFields member and a different LEih_x30_1 key.
        /// DefaultContentTemplateInhaltTeilnehmerverteiler holds the same 24 in the same order,
        /// with the same LEih_i05, LEih_x30_1, LEih_s255_01, LEih_i06, LEih_d06, LEih_d08,
        /// LEih_d09, LEih_d12 and LEih_d13. Here LEih_i09 is 5, LEih_i10 is 1, LEih_d01 is 9,
        /// LEih_d02 is 3 and LEih_d07 is 3.5, where that list uses 4, 2, 8, 2.81 and 3.37. Changing
        /// a field that the lists share means editing both to keep them alike.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultContentHeaderTemplateInhaltTeilnehmerverteiler =
            new List<BBLEih_Inhalt_Model> {
                new BBLEih_Inhalt_Model {
                    // Five entries in this list have a non-zero LEih_i06, numbered 1 to 5 in list
                    // order: Person_Kurz, Funk_Pers_Kurz, Firma_Lang, Anw_JN and Vert_JN. Their
                    // LEih_d06 values form a running sum, each being the previous one's LEih_d06
                    // plus its LEih_d08. Traced: 0 + 30 = 30, 30 + 20 = 50, 50 + 80 = 130, 130 +
                    // 15 = 145. Raising the LEih_d08 of one of these five without shifting the
                    // LEih_d06 of those after it breaks the sum. The other nineteen keep both
                    // LEih_i06 and LEih_d06 at 0.
                    LEih_ID = -2, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeShortOrReportItemCode,
                    LEih_i06 = 1,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0,
                    LEih_d07 = 3.5, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 30, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Name (o.Titel)"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -3, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeLongOrReportItemShortContent,
                    LEih_i06 = 0,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1,
                    LEih_Schriftart = "Arial",
                    LEih_d06 = 0,
                    LEih_d07 = 3.5, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 100, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_Lang", LEih_Sprache = 0, LEih_s255_01 = "Name"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -4, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible,
                    LEih_i06 = 0,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0,
                    LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 30, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_intern", LEih_Sprache = 0, LEih_s255_01 = "Kurzz."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -5, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0,
                    LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionShortOrInvolved, LEih_i06 = 2, LEih_i07 = 0, 
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 30, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Pers_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -6, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionLongOrDueDate, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 30, LEih_d09 = 30,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Pers_Lang", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -7, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyShortOrAttributeShort, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 30, LEih_d09 = 30,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Firma_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -8, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyLongOrAttributeLong, LEih_i06 = 3, LEih_i07 = 0, 
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 50, LEih_d07 = 3.5, LEih_d08 = 80, LEih_d09 = 80,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0, 
                    LEih_x30_1 = "Firma_Lang", LEih_Sprache = 0, LEih_s255_01 = "Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -9, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyFunctionShort, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Firma_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -10, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyFunctionLong, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Firma_Lang", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -11, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyPhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Tel_Firma", LEih_Sprache = 0, LEih_s255_01 = "Tel. Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -12, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.ProjectPhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Tel_Projekt", LEih_Sprache = 0, LEih_s255_01 = "Tel. Projekt"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -13, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeePhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mobil_Person", LEih_Sprache = 0, LEih_s255_01 = "Tel. Mobil"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -14, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyFax, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Fax_Firma", LEih_Sprache = 0, LEih_s255_01 = "Fax Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -15, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFax, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Fax_Person", LEih_Sprache = 0, LEih_s255_01 = "Fax Person"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -16, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyMail, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 40, LEih_d09 = 40, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mail_Firma", LEih_Sprache = 0, LEih_s255_01 = "E-Mail Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -17, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeMail, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 40, LEih_d09 = 40, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mail_Person", LEih_Sprache = 0, LEih_s255_01 = "E-Mail Person"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -18, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 2,LEih_i05 = Gartetix7TemplateFields.Attendance, LEih_i06 = 4, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 130, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_JN", LEih_Sprache = 0, LEih_s255_01 = "anw."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -19, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 =2,LEih_i05 = Gartetix7TemplateFields.AttendedFrom, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 10, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Von", LEih_Sprache = 0, LEih_s255_01 = "anw.von"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -20, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 2,LEih_i05 = Gartetix7TemplateFields.AttendanceTill, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 10, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Bis", LEih_Sprache = 0, LEih_s255_01 = "anw.bis"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -21, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.PartialAttendance, LEih_i06 = 0, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Zeitw", LEih_Sprache = 0, LEih_s255_01 = "anw.ztw"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -22, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.Distribute, LEih_i06 = 5, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 145, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Vert_JN", LEih_Sprache = 0, LEih_s255_01 = "Vert."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -23, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.Invitation, LEih_i06 = 0, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Einl_JN", LEih_Sprache = 0, LEih_s255_01 = "Einl."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -24, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.Comment, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anmerkung", LEih_Sprache = 0, LEih_s255_01 = "Anmerkung"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -25, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeePosition, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 5, LEih_i10 = 1, LEih_d01 = 9, LEih_d02 = 3, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.5, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Int_Pos", LEih_Sprache = 0, LEih_s255_01 = "Int.Pos."
                },
            };


        /// <summary>
        /// The content counterpart of the list above: 24 entries with LEih_ID -26 to -49, in the
        /// same order with the same field members, keys and labels. They use LEih_i09 = 4, LEih_i10
        /// = 2, LEih_d01 = 8, LEih_d02 = 2.81 and LEih_d07 = 3.37 in place of 5, 1, 9, 3 and 3.5.
        /// The entry for CompanyFax (-38) has LEih_i04 of 4 and LEih_i09 of 5, while the other
        /// entries of the list have 0 or 2 and 4. All entries carry LEih_vw_ID 0 and LEih_ZuoNr 0,
        /// as in the header list.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultContentTemplateInhaltTeilnehmerverteiler = new List<BBLEih_Inhalt_Model>
            {
                new BBLEih_Inhalt_Model {
                    // The LEih_i06/LEih_d06 running sum from the header list holds here with the
                    // same numbers: 0, 30, 50, 130, 145. In every entry of both participant lists,
                    // LEih_d09 equals LEih_d08. Six entries set LEih_i04 to 2: Attendance,
                    // AttendedFrom, AttendanceTill, PartialAttendance, Distribute and Invitation.
                    // Four of those (all but AttendedFrom and AttendanceTill) also set LEih_i07 to
                    // 4 and LEih_i08 to 1, with LEih_d12 of 2 and LEih_d13 of 0, while the rest
                    // use LEih_d12 of 8. LEih_Sprache is 0 throughout.
                    LEih_ID = -26, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeShortOrReportItemCode,
                    LEih_i06 = 1,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0,
                    LEih_d07 = 3.37, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 30, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Name (o.Titel)"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -27, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeLongOrReportItemShortContent,
                    LEih_i06 = 0,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1,
                    LEih_Schriftart = "Arial",
                    LEih_d06 = 0,
                    LEih_d07 = 3.37, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 100, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_Lang", LEih_Sprache = 0, LEih_s255_01 = "Name"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -28, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible,
                    LEih_i06 = 0,
                    LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0,
                    LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8,
                    LEih_d13 = 30, LEih_d14 = 0,
                    LEih_d15 = 0,
                    LEih_x30_1 = "Person_intern", LEih_Sprache = 0, LEih_s255_01 = "Kurzz."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -29, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionShortOrInvolved, LEih_i06 = 2, LEih_i07 = 0, 
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 30, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Pers_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -30, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionLongOrDueDate, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 30, LEih_d09 = 30,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Pers_Lang", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -31, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyShortOrAttributeShort, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 30, LEih_d09 = 30,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Firma_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -32, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyLongOrAttributeLong, LEih_i06 = 3, LEih_i07 = 0, 
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 50, LEih_d07 = 3.37, LEih_d08 = 80, LEih_d09 = 80,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0, 
                    LEih_x30_1 = "Firma_Lang", LEih_Sprache = 0, LEih_s255_01 = "Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -33, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyFunctionShort, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 30, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Firma_Kurz", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -34, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyFunctionLong, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 30, LEih_d09 = 30, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Funk_Firma_Lang", LEih_Sprache = 0, LEih_s255_01 = "Funktion"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -35, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyPhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Tel_Firma", LEih_Sprache = 0, LEih_s255_01 = "Tel. Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -36, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.ProjectPhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Tel_Projekt", LEih_Sprache = 0, LEih_s255_01 = "Tel. Projekt"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -37, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeePhone, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mobil_Person", LEih_Sprache = 0, LEih_s255_01 = "Tel. Mobil"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -38, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 4,LEih_i05 = Gartetix7TemplateFields.CompanyFax, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 5, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Fax_Firma", LEih_Sprache = 0, LEih_s255_01 = "Fax Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -39, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFax, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Fax_Person", LEih_Sprache = 0, LEih_s255_01 = "Fax Person"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -40, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.CompanyMail, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 40, LEih_d09 = 40, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mail_Firma", LEih_Sprache = 0, LEih_s255_01 = "E-Mail Firma"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -41, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeMail, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 40, LEih_d09 = 40, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 50, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Mail_Person", LEih_Sprache = 0, LEih_s255_01 = "E-Mail Person"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -42, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 2,LEih_i05 = Gartetix7TemplateFields.Attendance, LEih_i06 = 4, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 130, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_JN", LEih_Sprache = 0, LEih_s255_01 = "anw."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -43, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.AttendedFrom, LEih_i06 = 0, LEih_i07 = 0,
                    LEih_i08 = 0, LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                    LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15,
                    LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 10, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Von", LEih_Sprache = 0, LEih_s255_01 = "anw.von"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -44, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.AttendanceTill, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 10, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Bis", LEih_Sprache = 0, LEih_s255_01 = "anw.bis"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -45, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.PartialAttendance, LEih_i06 = 0, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anw_Zeitw", LEih_Sprache = 0, LEih_s255_01 = "anw.ztw"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -46, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.Distribute, LEih_i06 = 5, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 145, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Vert_JN", LEih_Sprache = 0, LEih_s255_01 = "Vert."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -47, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 	2,LEih_i05 = Gartetix7TemplateFields.Invitation, LEih_i06 = 0, LEih_i07 = 4, LEih_i08 = 1,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 15, LEih_d09 = 15, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 2, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Einl_JN", LEih_Sprache = 0, LEih_s255_01 = "Einl."
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -48, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.Comment, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Anmerkung", LEih_Sprache = 0, LEih_s255_01 = "Anmerkung"
                },
                new BBLEih_Inhalt_Model {
                    LEih_ID = -49, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 1, LEih_Zuo3 = 2, LEih_ZuoNr = 0,
                    LEih_Schriftart = "Arial",
                    LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeePosition, LEih_i06 = 0, LEih_i07 = 0, LEih_i08 = 0,
                    LEih_i09 = 4, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                    LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 20, LEih_d09 = 20, LEih_d10 = 0,
                    LEih_d11 = 0, LEih_d12 = 8, LEih_d13 = 100, LEih_d14 = 0, LEih_d15 = 0,
                    LEih_x30_1 = "Int_Pos", LEih_Sprache = 0, LEih_s255_01 = "Int.Pos."
                },
            };

        /// <summary>
        /// Model for chapter headings, under Zuo triple 2/2/1, which no other model in the class
        /// shares, and code BB.PROT.BE.KAP.--.00. Unlike the participant models it leaves LEvw_i03
        /// unset, and it sets none of the LEvw_d fields or LEvw_x100_1, so those keep whatever
        /// BBLEvw_Verwaltung_Model gives them when constructed. Its LEvw_i15 is 3, against 1 and 2
        /// for the Punkt models. The two string literals in LEvw_Beschreibung join into one string,
        /// with the space placed at the end of the first part.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultTemplateKapitel = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 2, LEvw_Zuo3 = 1, LEvw_i01 = -1, LEvw_i02 = -1, LEvw_i04 = 2,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0,
            LEvw_i12 = 4, LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 3, LEvw_Code = "BB.PROT.BE.KAP.--.00",
            LEvw_Bezeichnung = "Ausdruck Kapitelüberschriften im Bericht",
            LEvw_Beschreibung = "Einstellungen für Schrift Art und Größe der Kapitelüberschriften, individuell je" +
                " Hierarchieebene",
        };


        /// <summary>
        /// Five entries, LEih_ID -50 to -54, matching the 2/2/1 triple of DefaultTemplateKapitel.
        /// LEvw_Beschreibung there speaks of settings per hierarchy level, and these five differ
        /// only in LEih_ID and LEih_ZuoNr, which counts 1 to 5. Far fewer fields are set than in
        /// the participant entries: LEih_i05 onwards, LEih_d05 to LEih_d15, LEih_x30_1,
        /// LEih_s255_01 and LEih_Sprache are left to the model defaults. LEih_i01 is -1 here,
        /// whereas the column entries use 0.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultTemplateInhaltKapitel = new List<BBLEih_Inhalt_Model> {
            new BBLEih_Inhalt_Model {
                // The entry for LEih_ZuoNr 1. Every entry repeats the same LEih_d01, LEih_d02,
                // LEih_d04 and LEih_i09 values, so a change meant for all levels has to be made in
                // all five. A change meant for one level touches only the entry with that
                // LEih_ZuoNr. An added level would need its own LEih_ZuoNr and an LEih_ID not used
                // by any other entry in the class.
                LEih_ID = -50, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 1, LEih_ZuoNr = 1,
                LEih_Schriftart = "Arial",
                LEih_i01 = -1, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0, LEih_i09 = 3, LEih_d01 = 12, LEih_d02 = 4.2,
                LEih_d03 = 0, LEih_d04 = 16777215
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -51, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 1, LEih_ZuoNr = 2,
                LEih_Schriftart = "Arial",
                LEih_i01 = -1, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0, LEih_i09 = 3, LEih_d01 = 12, LEih_d02 = 4.2,
                LEih_d03 = 0, LEih_d04 = 16777215
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -52, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 1, LEih_ZuoNr = 3,
                LEih_Schriftart = "Arial",
                LEih_i01 = -1, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0, LEih_i09 = 3, LEih_d01 = 12, LEih_d02 = 4.2,
                LEih_d03 = 0, LEih_d04 = 16777215
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -53, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 1, LEih_ZuoNr = 4,
                LEih_Schriftart = "Arial",
                LEih_i01 = -1, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0, LEih_i09 = 3, LEih_d01 = 12, LEih_d02 = 4.2,
                LEih_d03 = 0, LEih_d04 = 16777215,
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -54, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 1, LEih_ZuoNr = 5,
                LEih_Schriftart = "Arial",
                LEih_i01 = -1, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0, LEih_i09 = 3, LEih_d01 = 12, LEih_d02 = 4.2,
                LEih_d03 = 0, LEih_d04 = 16777215
            },
        };

        /// <summary>
        /// Column-head model for report items, under Zuo triple 2/2/2 and a code ending in KO.00.
        /// DefaultHeaderTemplatePunktEN below is identical except for LEvw_Code, LEvw_Bezeichnung
        /// and LEvw_Beschreibung. The two share the triple, so only the code separates the German
        /// and English variants. LEvw_d11 is 8 here, against 12 in the participant column-head
        /// model. LEvw_i15 of 1 and LEvw_i12 of 2 also differ from the content model below, which
        /// uses 2 and 1.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultHeaderTemplatePunkt = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 2, LEvw_Zuo3 = 2, LEvw_i01 = -1, LEvw_i02 = -1, LEvw_i04 = 0,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0, LEvw_i12 = 2,
            LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 1, LEvw_d11 = 8, LEvw_d13 = 16777215, LEvw_x100_1="Arial",
            LEvw_Code = "BB.PROT.BE.PKL.KO.00", LEvw_Bezeichnung = "Punkte im Bericht - Spaltenkopf",
            LEvw_Beschreibung = "Texte der Spaltenköpfe für Punkte",
        };


        /// <summary>
        /// The English twin of DefaultHeaderTemplatePunkt. Its LEvw_Code is the German code with
        /// the suffix .EN appended, and its two texts end in ENGLISCH. Every numeric field, the
        /// LEvw_x100_1 value and the Zuo triple match the German model one for one. A layout change
        /// to either model needs the same change in the other if both languages are to print alike.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultHeaderTemplatePunktEN = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2, LEvw_Zuo2 = 2, LEvw_Zuo3 = 2, LEvw_i01 = -1, LEvw_i02 = -1, LEvw_i04 = 0,
            LEvw_i05 = Gartetix7TemplateFields.Unknown, LEvw_i06 = 0, LEvw_i07 = 0, LEvw_i08 = 0, LEvw_i09 = 0,
            LEvw_i10 = 0,LEvw_i12 = 2,
            LEvw_i13 = 0, LEvw_i14 = 0, LEvw_i15 = 1, LEvw_d11 = 8, LEvw_d13 = 16777215, 
            LEvw_x100_1="Arial",
            LEvw_Code = "BB.PROT.BE.PKL.KO.00.EN", LEvw_Bezeichnung = "Punkte im Bericht - Spaltenkopf ENGLISCH",
            LEvw_Beschreibung = "Texte der Spaltenköpfe für Punkte ENGLISCH",
        };


        /// <summary>
        /// Content model for report items, under Zuo triple 2/2/3 and a code ending in SP.00. It is
        /// the only model here that sets LEvw_d02 (210), LEvw_d05 (20) and LEvw_d06 (14). Its
        /// triple matches the entries of DefaultContentTemplateInhaltPunkt. It also matches the
        /// last two entries of each Punkt header list, which carry LEih_Zuo3 of 3 rather than 2.
        /// </summary>
        public static BBLEvw_Verwaltung_Model DefaultContentTemplatePunkt = new BBLEvw_Verwaltung_Model {
            LEvw_Zuo1 = 2,
            LEvw_Zuo2 = 2,
            LEvw_Zuo3 = 3,
            LEvw_i01 = -1,
            LEvw_i02 = -1,
            LEvw_i04 = 2,
            LEvw_i05 = Gartetix7TemplateFields.Unknown,
            LEvw_i06 = 0,
            LEvw_i07 = 0,
            LEvw_i08 = 0,
            LEvw_i09 = 0,
            LEvw_i10 = 0,
            LEvw_i12 = 1,
            LEvw_i13 = 0,
            LEvw_i14 = 0,
            LEvw_i15 = 2,
            LEvw_d02 = 210,
            LEvw_d05 = 20,
            LEvw_d06 = 14,
            LEvw_d11 = 8, LEvw_d13 = 16777215, LEvw_x100_1="Arial",
            LEvw_Code = "BB.PROT.BE.PKL.SP.00",
            LEvw_Bezeichnung = "Punkte im Bericht - Spalten",
            LEvw_Beschreibung = "Einteilung der Spalten für Ausdruck der Punkte",
        };

        /// <summary>
        /// Seven German column-head entries, LEih_ID -55 to -61. The first five carry Zuo3 2 with
        /// LEih_ZuoNr 6 to 10 and LEih_i06 numbered 1 to 5. The last two carry Zuo3 3 with
        /// LEih_ZuoNr 19 and 20 and LEih_i06 0, and share the LEih_d06 of 151 and LEih_d08 of 24 of
        /// the entry before them. The list reuses the Gartetix7TemplateFields members of the
        /// participant lists. LEih_i07 and LEih_i08 are not set here.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultHeaderTemplateInhaltPunkt = new List<BBLEih_Inhalt_Model> {
            new BBLEih_Inhalt_Model {
                // The LEih_d06 values of the five numbered entries form the same kind of running
                // sum as in the participant lists: each equals the previous LEih_d06 plus the
                // previous LEih_d08. Traced: 0 + 32 = 32, 32 + 90 = 122, 122 + 5 = 127, 127 + 24 =
                // 151. Changing the LEih_d08 of one entry without moving the LEih_d06 of those
                // after it breaks the sum. LEih_d12 and LEih_d13 are 0 in every entry, unlike the
                // participant columns.
                LEih_ID = -55, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 6,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeShortOrReportItemCode, LEih_i06 = 1,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 32, LEih_d09 = 32, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0, LEih_x30_1 = "Punkt",
                LEih_Sprache = 0, LEih_s255_01 = "Punkt"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -56, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 7,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeLongOrReportItemShortContent, LEih_i06 = 2,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 32, LEih_d07 = 3.37, LEih_d08 = 90, LEih_d09 = 90, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Stichwort_Text", LEih_Sprache = 0, LEih_s255_01 = "Stichwort / Text"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -57, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 8,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible, LEih_i06 = 3,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 122, LEih_d07 = 3.37, LEih_d08 = 5, LEih_d09 = 5, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0, LEih_x30_1 = "HV",
                LEih_Sprache = 0, LEih_s255_01 = "HV"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -58, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 9,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionShortOrInvolved, LEih_i06 = 4,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 127, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "verantwortlich", LEih_Sprache = 0, LEih_s255_01 = "verantwortlich"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -59, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 10,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionLongOrDueDate, LEih_i06 = 5,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "erledigen_bis", LEih_Sprache = 0, LEih_s255_01 = "zu erledigen bis"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -60, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 19,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyShortOrAttributeShort, LEih_i06 = 0,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Attr_Code", LEih_Sprache = 0, LEih_s255_01 = "Attribut"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -61, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 20,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyLongOrAttributeLong, LEih_i06 = 0,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Attr_Bez", LEih_Sprache = 0, LEih_s255_01 = "Attribut"
            },
        };


        /// <summary>
        /// English column heads. Each entry equals the German entry with the same LEih_ID in every
        /// field except LEih_s255_01, which holds the English text. LEih_ID -55 to -61 therefore
        /// appear in both lists, and so does each LEih_x30_1 key. LEih_Sprache is still 0 as in the
        /// German list. An ID, a key or a language value cannot tell a German entry from an English
        /// one; only the list it comes from can. Both attribute entries carry the same text, as
        /// they do in German.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultHeaderTemplateInhaltPunktEN = new List<BBLEih_Inhalt_Model> {
            new BBLEih_Inhalt_Model {
                // The field values here copy those of the German -55 entry, so moving or widening
                // a column in one list leaves the other unchanged unless both are edited. The same
                // holds for the running LEih_d06 sum of 0, 32, 122, 127 and 151, which this list
                // repeats.
                LEih_ID = -55, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 6,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeShortOrReportItemCode, LEih_i06 = 1,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 0, LEih_d07 = 3.37, LEih_d08 = 32, LEih_d09 = 32, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0, LEih_x30_1 = "Punkt",
                LEih_Sprache = 0, LEih_s255_01 = "Item"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -56, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 7,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeLongOrReportItemShortContent, LEih_i06 = 2,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 32, LEih_d07 = 3.37, LEih_d08 = 90, LEih_d09 = 90, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Stichwort_Text", LEih_Sprache = 0, LEih_s255_01 = "Subject"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -57, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 8,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible, LEih_i06 = 3,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 122, LEih_d07 = 3.37, LEih_d08 = 5, LEih_d09 = 5, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0, LEih_x30_1 = "HV",
                LEih_Sprache = 0, LEih_s255_01 = "cr"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -58, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 9,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionShortOrInvolved, LEih_i06 = 4,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 127, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "verantwortlich", LEih_Sprache = 0, LEih_s255_01 = "Responsible"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -59, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 2, LEih_ZuoNr = 10,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionLongOrDueDate, LEih_i06 = 5,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "erledigen_bis", LEih_Sprache = 0, LEih_s255_01 = "Deadline"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -60, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 19,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyShortOrAttributeShort, LEih_i06 = 0,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Attr_Code", LEih_Sprache = 0, LEih_s255_01 = "Attribute"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -61, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 20,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyLongOrAttributeLong, LEih_i06 = 0,
                LEih_i09 = 1, LEih_i10 = 2, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0, LEih_d04 = 16777215,
                LEih_d05 = 1, LEih_d06 = 151, LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0,
                LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0, LEih_d14 = 0, LEih_d15 = 0,
                LEih_x30_1 = "Attr_Bez", LEih_Sprache = 0, LEih_s255_01 = "Attribute"
            },
        };


        /// <summary>
        /// Seven content entries for report items, LEih_ID -62 to -68, all under Zuo triple 2/2/3
        /// with LEih_ZuoNr 12 to 18. In order, each carries the same LEih_i05 member, LEih_x30_1
        /// key, LEih_s255_01 text, LEih_i04, LEih_i06, LEih_d06 and LEih_d08 as the German header
        /// entry in the same position. LEih_i09 and LEih_i10 are 2 and 1 here, against 1 and 2 in
        /// the header list. The two attribute entries use LEih_ZuoNr 17 and 18, while their header
        /// counterparts use 19 and 20 under the same triple.
        /// </summary>
        public static List<BBLEih_Inhalt_Model> DefaultContentTemplateInhaltPunkt = new List<BBLEih_Inhalt_Model> {
            new BBLEih_Inhalt_Model {
                // The LEih_i06/LEih_d06 running sum holds here with the header list's numbers: 0 +
                // 32 = 32, 32 + 90 = 122, 122 + 5 = 127, 127 + 24 = 151. A column change therefore
                // needs the same edit in this list and in both Punkt header lists, or the heads
                // and contents would no longer share positions. Unlike the header entries, these
                // set LEih_i07 and LEih_i08 to 0.
                LEih_ID = -62, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 12,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeShortOrReportItemCode, LEih_i06 = 1,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 0,
                LEih_d07 = 3.37, LEih_d08 = 32, LEih_d09 = 32, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "Punkt",
                LEih_Sprache = 0, LEih_s255_01 = "Punkt"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -63, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 13,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeLongOrReportItemShortContent, LEih_i06 = 2,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 32,
                LEih_d07 = 3.37, LEih_d08 = 90, LEih_d09 = 90, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "Stichwort_Text", LEih_Sprache = 0, LEih_s255_01 = "Stichwort / Text"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -64, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 14,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible, 
                LEih_i06 = 3,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 122,
                LEih_d07 = 3.37, LEih_d08 = 5, LEih_d09 = 5, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "HV", LEih_Sprache = 0, LEih_s255_01 = "HV"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -65, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 15,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 0,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionShortOrInvolved, LEih_i06 = 4,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 127,
                LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "verantwortlich", LEih_Sprache = 0, LEih_s255_01 = "verantwortlich"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -66, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 16,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.EmployeeFunctionLongOrDueDate, LEih_i06 = 5,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 151,
                LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "erledigen_bis", LEih_Sprache = 0, LEih_s255_01 = "zu erledigen bis"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -67, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 17,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyShortOrAttributeShort, LEih_i06 = 0,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 151,
                LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "Attr_Code", LEih_Sprache = 0, LEih_s255_01 = "Attribut"
            },
            new BBLEih_Inhalt_Model {
                LEih_ID = -68, LEih_vw_ID = 0, LEih_Zuo1 = 2, LEih_Zuo2 = 2, LEih_Zuo3 = 3, LEih_ZuoNr = 18,
                LEih_Schriftart = "Arial",
                LEih_i01 = 0, LEih_i02 = 0, LEih_i03 = 0, LEih_i04 = 1,LEih_i05 = Gartetix7TemplateFields.CompanyLongOrAttributeLong, LEih_i06 = 0,
                LEih_i07 = 0, LEih_i08 = 0, LEih_i09 = 2, LEih_i10 = 1, LEih_d01 = 8, LEih_d02 = 2.81, LEih_d03 = 0,
                LEih_d04 = 16777215, LEih_d05 = 1, LEih_d06 = 151,
                LEih_d07 = 3.37, LEih_d08 = 24, LEih_d09 = 24, LEih_d10 = 0, LEih_d11 = 0, LEih_d12 = 0, LEih_d13 = 0,
                LEih_d14 = 0,
                LEih_d15 = 0,
                LEih_x30_1 = "Attr_Bez", LEih_Sprache = 0, LEih_s255_01 = "Attribut"
            },
        };
    }
}
