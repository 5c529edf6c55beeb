/*
 * Supplies the program's user-facing texts in Slovak, English, Russian, Czech and French through
 * one Languages object, whose lookup methods each take a language name and return the matching
 * wording. Each lookup switches on that name with exact, case-sensitive comparison. Any other
 * value, null included, falls to a default branch holding Slovak text, and French branches hold
 * empty strings. Two pieces of instance state shape the results: isBriletorVersion, fixed by the
 * constructor, selects between alternative texts in a few methods, and deviceName, changeable
 * through DeviceName, is spliced into device-related messages at call time. Some methods also take
 * numbers, port names, paths or version strings and concatenate them into the sentence, and four
 * return arrays of lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace EcoStreet
{
    /// <summary>
    /// There are no lookup tables: each text is a literal inside its own method. Adding a language
    /// therefore means adding a case to every method, and a method without that case quietly
    /// returns the default text instead of failing. Two instances built with different flags answer
    /// the flag-dependent methods differently and agree everywhere else, unless their DeviceName
    /// values differ. Several methods return identical strings as separate copies, so editing one
    /// copy leaves the others as they were.
    /// </summary>
    public class Languages
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class. Six methods read it
        /// to pick one of two text sets: getVersionLabel, getVersionFirtsHighLabel,
        /// getFixedControlLabelText, getForcedMidnightLabelText, getTextForTitleInOpenFileDialog
        /// and getMessageForActivatedEcoStreet2Application. The rest ignore it.
        /// </summary>
        bool isBriletorVersion;
        /// <summary>
        /// Read at call time by every message that concatenates a device name, so a change made
        /// through DeviceName affects texts built afterwards but not strings already returned.
        /// Methods whose literals contain a fixed device word, such as
        /// getErrorInCommunicationWithUnitECOBOXText, do not follow this field.
        /// </summary>
        private string deviceName = "ECOBOX";
        /// <summary>
        /// The setter does no validation. An empty or null value just leaves a gap where the name
        /// goes, because C# string concatenation treats null as empty text: "Device " + null + " on
        /// port " gives "Device  on port ".
        /// </summary>
        public string DeviceName
        {
            get { return this.deviceName; }
            set { this.deviceName = value; }
        }

        #region Constructor

        /// <summary>
        /// The flag cannot be changed after construction, so switching to the other text set
        /// requires a new instance.
        /// </summary>
        public Languages(bool isBriletorVersion)
        {
            this.isBriletorVersion = isBriletorVersion;
        }

        #endregion

        #region Langugage Texts
        public string getVersionLabel(string language)
        {
            // The flag is tested before the language, so each branch carries its own complete
            // language switch, and the two switches have to be kept in step by hand.
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "verzia 2.4.3.1";
                    case "English":
                        return "version 2.4.3.1";
                    case "Russian":
                        return "Версия 2.4.3.1";
                    case "Czech":
                        return "verze 2.4.3.1";
                    case "French":
                        return "";
                    // Unmatched names reach this branch, and so does null, because a C# switch on
                    // a null string selects default instead of throwing.
                    default:
                        return "verzia 2.4.3.1";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "verzia RC1.3";
                    case "English":
                        return "version RC1.3";
                    case "Russian":
                        return "Версия RC1.3";
                    case "Czech":
                        return "verze RC1.3";
                    case "French":
                        return "";
                    default:
                        return "verzia RC1.3";
                }
            }
            
        }

        public string getVersionFirtsHighLabel(string language)
        {
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Verzia 2.4.3.1";
                    case "English":
                        return "Version 2.4.3.1";
                    case "Russian":
                        return "Версия 2.4.3.1";
                    case "Czech":
                        return "Verze 2.4.3.1";
                    case "French":
                        return "";
                    default:
                        return "Verzia 2.4.3.1";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Verzia RC1.3";
                    case "English":
                        return "Version RC1.3";
                    case "Russian":
                        return "Версия RC1.3";
                    case "Czech":
                        return "Verze RC1.3";
                    case "French":
                        return "";
                    default:
                        return "Verzia RC1.3";
                }
            }
             
        }

        /// <summary>
        /// Returns the word for the file menu ("File" in English) from a single switch that reads
        /// no instance state.
        /// </summary>
        public string getHarmonogramToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Súbor";
                case "English":
                    return "File";
                case "Russian":
                    return "Файл";
                case "Czech":
                    return "Soubor";
                case "French":
                    return "";
                default:
                    return "Súbor";
            }
        }
        /// <summary>
        /// Each case except French ends in "...". For Slovak, English and Czech, that ending is the
        /// only difference from getTextForNewSchedule.
        /// </summary>
        public string getNovyHarmonogramToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram...";
                case "English":
                    return "New sequence...";
                case "Russian":
                    return "Новый гарфик...";
                case "Czech":
                    return "Nový harmonogram...";
                case "French":
                    return "";
                default:
                    return "Nový harmonogram...";
            }
        }

        /// <summary>
        /// Slovak, English and Russian end in "..." and Czech does not. The switch itself is plain,
        /// so such punctuation differences live only in the literals.
        /// </summary>
        public string getOpenToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť...";
                case "English":
                    return "Open...";
                case "Russian":
                    return "Открыть...";
                case "Czech":
                    return "Otevřít";
                case "French":
                    return "";
                default:
                    return "Otvoriť...";
            }
        }
        /// <summary>
        /// Slovak, English and Russian carry a trailing "..." that getSaveButtonText and
        /// getSaveButtonCountrySettingsText leave out. The three methods are independent copies.
        /// </summary>
        public string getSaveToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť...";
                case "English":
                    return "Save...";
                case "Russian":
                    return "Сохранить...";
                case "Czech":
                    return "Uložit";
                case "French":
                    return "";
                default:
                    return "Uložiť...";
            }
        }
        /// <summary>
        /// English gives "Save as...". Like the neighbouring menu texts, the result depends only on
        /// the language argument.
        /// </summary>
        public string getSaveAsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť ako...";
                case "English":
                    return "Save as...";
                case "Russian":
                    return "Сохранить как...";
                case "Czech":
                    return "Uložit jako";
                case "French":
                    return "";
                default:
                    return "Uložiť ako...";
            }
        }

        /// <summary>
        /// English returns "Quit", which differs from the "Close" of getCloseButtonText, so the two
        /// methods are not interchangeable where the English wording matters.
        /// </summary>
        public string getKoniecToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Koniec";
                case "English":
                    return "Quit";
                case "Russian":
                    return "Выход";
                case "Czech":
                    return "Konec";
                case "French":
                    return "";
                default:
                    return "Koniec";
            }
        }

        /// <summary>
        /// English gives "View". getDisplayButtonText shares the Slovak and Czech words but returns
        /// "Display" in English.
        /// </summary>
        public string getZobrazitToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "View";
                case "Russian":
                    return "Показать";
                case "Czech":
                    return "Zobrazit";
                case "French":
                    return "";
                default:
                    return "Zobraziť";
            }
        }

        /// <summary>
        /// English gives "Real-time simulation". The Russian case uses a single word where the
        /// other cases, French aside, spell out a phrase, so the width of the text varies by
        /// language.
        /// </summary>
        public string getRealTimeSimulationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Simulácia v reálnom čase";
                case "English":
                    return "Real-time simulation";
                case "Russian":
                    return "Моделирование";
                case "Czech":
                    return "Simulace v reálném čase";
                case "French":
                    return "";
                default:
                    return "Simulácia v reálnom čase";
            }
        }

        /// <summary>
        /// Returns the plural word for languages ("Languages" in English).
        /// getLanguageToolStripMenuItem1Text holds the longer selection phrase.
        /// </summary>
        public string getShowLanguageToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Jazyky";
                case "English":
                    return "Languages";
                case "Russian":
                    return "Языки";
                case "Czech":
                    return "Jazyky";
                case "French":
                    return "";
                default:
                    return "Jazyky";
            }
        }

        /// <summary>
        /// English returns "Settings". getCommunicationSettingFormTextText and
        /// getCountrySettingsFormName build longer phrases on the same root, each in its own
        /// literals.
        /// </summary>
        public string getNastaveniaToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenia";
                case "English":
                    return "Settings";
                case "Russian":
                    return "Настройки";
                case "Czech":
                    return "Nastavení";
                case "French":
                    return "";
                default:
                    return "Nastavenia";
            }
        }

        /// <summary>
        /// English gives "Language selection". The display names of the individual languages come
        /// from getSlovakLanguageText, getEnglishLanguageText, getRussianLanguageText and
        /// getCzechLanguageText.
        /// </summary>
        public string getLanguageToolStripMenuItem1Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber jazyka";
                case "English":
                    return "Language selection";
                case "Russian":
                    return "Выбор языка";
                case "Czech":
                    return "Výběr jazyka";
                case "French":
                    return "";
                default:
                    return "Výber jazyka";
            }
        }

        /// <summary>
        /// Czech returns "Nápověda" and Slovak "Pomocník". The same words appear in
        /// getMessageForTrialLicenceValidityPeriodHasExpired as the menu path the user is told to
        /// open, so renaming the entry here means editing those literals too.
        /// </summary>
        public string getPomocnikToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pomocník";
                case "English":
                    return "Help";
                case "Russian":
                    return "Помощь";
                case "Czech":
                    return "Nápověda";
                case "French":
                    return "";
                default:
                    return "Pomocník";
            }
        }

        /// <summary>
        /// English gives "Guide". The error text for a guide that cannot be opened comes from
        /// getMessageForFailedOpenGuide, which also reports a folder.
        /// </summary>
        public string getGuideToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Návod";
                case "English":
                    return "Guide";
                case "Russian":
                    return "Руководство";
                case "Czech":
                    return "Návod";
                case "French":
                    return "";
                default:
                    return "Návod";
            }
        }

        /// <summary>
        /// English gives "Registration". The same words form the second half of the menu path
        /// written out in getMessageForTrialLicenceValidityPeriodHasExpired, so both places change
        /// together.
        /// </summary>
        public string getRegistrationToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Registrácia";
                case "English":
                    return "Registration";
                case "Russian":
                    return "Регистрация";
                case "Czech":
                    return "Registrace";
                case "French":
                    return "";
                default:
                    return "Registrácia";
            }
        }

        /// <summary>
        /// English gives "About". Every case is a short fixed phrase with no placeholders and no
        /// dependence on instance state.
        /// </summary>
        public string getOAplikaciiToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "O programe";
                case "English":
                    return "About";
                case "Russian":
                    return "О программе";
                case "Czech":
                    return "O programu";
                case "French":
                    return "";
                default:
                    return "O programe";
            }
        }

        /// <summary>
        /// Returns the verb for adding ("Add"). getEditIntervalsRadioButtonText and
        /// getDeleteIntervalsRadioButtonText supply the other two verbs, each from its own switch.
        /// </summary>
        public string getAddSeparationLineRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridať";
                case "English":
                    return "Add";
                case "Russian":
                    return "Добавить";
                case "Czech":
                    return "Přidat";
                case "French":
                    return "";
                default:
                    return "Pridať";
            }
        }

        /// <summary>
        /// English gives "Edit". The method follows the same single-switch pattern as the add and
        /// delete verbs beside it.
        /// </summary>
        public string getEditIntervalsRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editovať";
                case "English":
                    return "Edit";
                case "Russian":
                    return "Редактировать";
                case "Czech":
                    return "Editovat";
                case "French":
                    return "";
                default:
                    return "Editovať";
            }
        }

        /// <summary>
        /// English gives "Delete". getRemoveSLMenuItemText returns the same Slovak, Russian and
        /// Czech words but "Remove" in English, so swapping one method for the other changes only
        /// the English output.
        /// </summary>
        public string getDeleteIntervalsRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť";
                case "English":
                    return "Delete";
                case "Russian":
                    return "Удалить";
                case "Czech":
                    return "Odstranit";
                case "French":
                    return "";
                default:
                    return "Odstrániť";
            }
        }

        /// <summary>
        /// Returns a capitalised "Interval" in most languages, while getRow0HeaderText returns the
        /// lower-case form for Slovak, English and Czech.
        /// </summary>
        public string getIntervalLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Interval";
                case "English":
                    return "Interval";
                case "Russian":
                    return "Интервал";
                case "Czech":
                    return "Interval";
                case "French":
                    return "";
                default:
                    return "Interval";
            }
        }

        /// <summary>
        /// Of the two branches, only the English text differs: flag true gives "Fixed control" and
        /// flag false gives "Control from start". Every other language returns the same string
        /// either way.
        /// </summary>
        public string getFixedControlLabelText(string language)
        {
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Pevné riadenie";
                    case "English":
                        return "Fixed control";
                    case "Russian":
                        return "Фикс. управ."; 
                    case "Czech":
                        return "Pevné řízení";
                    case "French":
                        return "";
                    default:
                        return "Pevné riadenie";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Pevné riadenie";
                    case "English":
                        return "Control from start";
                    case "Russian":
                        return "Фикс. управ.";
                    case "Czech":
                        return "Pevné řízení";
                    case "French":
                        return "";
                    default:
                        return "Pevné riadenie";
                }
            }

        }

        /// <summary>
        /// Both branches currently hold the same strings, so the result depends only on the
        /// language. Editing just one branch will make the output depend on isBriletorVersion.
        /// </summary>
        public string getForcedMidnightLabelText(string language)
        {
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Umelá polnoc";
                    case "English":
                        return "Control over night";
                    case "Russian":
                        return "Искусственная полночь";
                    case "Czech":
                        return "Umělá půlnoc";
                    case "French":
                        return "";
                    default:
                        return "Umelá polnoc";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Umelá polnoc";
                    case "English":
                        return "Control over night";
                    case "Russian":
                        return "Искусственная полночь";
                    case "Czech":
                        return "Umělá půlnoc";
                    case "French":
                        return "";
                    default:
                        return "Umelá polnoc";
                }
            }
        }

        /// <summary>
        /// Every case but French ends in a colon, so the value placed after it needs no separator
        /// of its own.
        /// </summary>
        public string getTypeOfLampLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Svetelný zdroj:";
                case "English":
                    return "Light source:";
                case "Russian":
                    return "Источник света:";
                case "Czech":
                    return "Světelný zdroj:";
                case "French":
                    return "";
                default:
                    return "Svetelný zdroj:";
            }
        }

        /// <summary>
        /// English gives "Group assignment". The progress word for the same work comes from
        /// getAssignProgressBarLabelText.
        /// </summary>
        public string getshowGroupAssigningPanelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín";
                case "English":
                    return "Group assignment";
                case "Russian":
                    return "Присвоение групп";
                case "Czech":
                    return "Přiřazování skupin";
                case "French":
                    return "";
                default:
                    return "Priraďovanie skupín";
            }
        }

        /// <summary>
        /// English gives "Sequence installation". getSendDataButtonText holds the matching verb
        /// ("Install").
        /// </summary>
        public string getshowShowSendingIntervalsPanelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu";
                case "English":
                    return "Sequence installation";
                case "Russian":
                    return "Установка графика";
                case "Czech":
                    return "Instalace harmonogramu";
                case "French":
                    return "";
                default:
                    return "Inštalácia harmonogramu";
            }
        }

        /// <summary>
        /// English gives "Hide", but the Russian case returns the verb for closing, the same string
        /// as the Russian case of getCloseButtonText.
        /// </summary>
        public string getHideButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skryť";
                case "English":
                    return "Hide";
                case "Russian":
                    return "Закрыть";
                case "Czech":
                    return "Skrýt";
                case "French":
                    return "";
                default:
                    return "Skryť";
            }
        }

        /// <summary>
        /// Returns a caption with the unit in parentheses, e.g. "Step (min):". The unit is fixed
        /// text, so a value shown beside it has to be in minutes.
        /// </summary>
        public string getStepOfLineLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Krok (min):";
                case "English":
                    return "Step (min):";
                case "Russian":
                    return "Шаг (мин.):";
                case "Czech":
                    return "Krok (min):";
                case "French":
                    return "";
                default:
                    return "Krok (min):";
            }
        }

        /// <summary>
        /// English gives only "Speed:", while the other languages except French name the playback
        /// or simulation speed in full. Every case but French ends in a colon.
        /// </summary>
        public string getSpeedOfLineLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Rýchlosť prehrávania:";
                case "English":
                    return "Speed:";
                case "Russian":
                    return "Скорость моделирования:";
                case "Czech":
                    return "Rychlost přehrávání:";
                case "French":
                    return "";
                default:
                    return "Rýchlosť prehrávania:";
            }
        }

        /// <summary>
        /// The English text starts with two spaces, unlike the other cases and unlike
        /// getBroadcastCheckBoxText, whose English is "Install for all ballasts". The two methods
        /// share their Slovak, Russian and Czech strings.
        /// </summary>
        public string getBroadcastRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastaviť pre všetky svietidlá";
                case "English":
                    return "  Set for all ballasts";
                case "Russian":
                    return "Установить для всех ламп";
                case "Czech":
                    return "Nastavit pro všechny svítidla";
                case "French":
                    return "";
                default:
                    return "Nastaviť pre všetky svietidlá";
            }
        }

        /// <summary>
        /// Every case but French ends in a colon (English "Group:"), so a group number can follow
        /// directly.
        /// </summary>
        public string getGroupIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina:";
                case "English":
                    return "Group:";
                case "Russian":
                    return "Группа:";
                case "Czech":
                    return "Skupina:";
                case "French":
                    return "";
                default:
                    return "Skupina:";
            }
        }

        /// <summary>
        /// Returns the same strings as getLampIDLabelShortText. The two methods are separate copies
        /// and must be edited separately.
        /// </summary>
        public string getLampIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Ballast ID:";
                case "Russian":
                    return "ID лампы:";
                case "Czech":
                    return "ID svítidla:";
                case "French":
                    return "";
                default:
                    return "ID svietidla:";
            }
        }

        /// <summary>
        /// English gives "Remove". Apart from that word, the set matches
        /// getDeleteIntervalsRadioButtonText.
        /// </summary>
        public string getRemoveSLMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť";
                case "English":
                    return "Remove";
                case "Russian":
                    return "Удалить";
                case "Czech":
                    return "Odstranit";
                case "French":
                    return "";
                default:
                    return "Odstrániť";
            }
        }

        /// <summary>
        /// Header text number 0 of the five getRowNHeaderText methods, numbered 0 to 4. Slovak,
        /// English and Czech return the lower-case "interval".
        /// </summary>
        public string getRow0HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "interval";
                case "English":
                    return "interval";
                case "Russian":
                    return "Интервал";
                case "Czech":
                    return "interval";
                case "French":
                    return "";
                default:
                    return "interval";
            }
        }

        /// <summary>
        /// Header 1 carries its unit in square brackets, e.g. "duration [min]" in English and
        /// "trvanie [min]" in Slovak.
        /// </summary>
        public string getRow1HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "trvanie [min]";
                case "English":
                    return "duration [min]";
                case "Russian":
                    return "длина [мин.]";
                case "Czech":
                    return "trvání [min]";
                case "French":
                    return "";
                default:
                    return "trvanie [min]";
            }
        }

        /// <summary>
        /// Header 2 is a percentage, "saving [%]" in English. Nothing here links its value to
        /// header 3, which is also a percentage.
        /// </summary>
        public string getRow2HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "úspora [%]";
                case "English":
                    return "saving [%]";
                case "Russian":
                    return "экономия [%]";
                case "Czech":
                    return "úspora [%]";
                case "French":
                    return "";
                default:
                    return "úspora [%]";
            }
        }

        /// <summary>
        /// Header 3 is a percentage as well, "power [%]" in English.
        /// </summary>
        public string getRow3HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "príkon [%]";
                case "English":
                    return "power [%]";
                case "Russian":
                    return "мощность [%]";
                case "Czech":
                    return "příkon [%]";
                case "French":
                    return "";
                default:
                    return "príkon [%]";
            }
        }

        /// <summary>
        /// English and Russian add an hour unit in brackets ("from - to [h]"), while Slovak, Czech
        /// and the default give only "od - do".
        /// </summary>
        public string getRow4HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "od - do";
                case "English":
                    return "from - to [h]";
                case "Russian":
                    return "от - до [час]";
                case "Czech":
                    return "od - do";
                case "French":
                    return "";
                default:
                    return "od - do";
            }
        }

        /// <summary>
        /// Returns a new two-element array on each call. Elements 0 and 1 are consecutive lines of
        /// one sentence, and the caller can change the array without affecting later calls. Every
        /// branch fills both elements, so none is left null, and French gives two empty strings. In
        /// Slovak, English and Czech these two lines equal elements 0 and 1 of the four-line table
        /// variant.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzity(string language)
        {
            // Allocated before the switch, so each branch writes into this fresh array and returns
            // it.
            string[] retValue = new string[2];
            switch (language)
            {
                case "Slovak":
                    retValue[0] = "Regulácia v požadovanej oblasti";
                    retValue[1] = "nie je pre svetelný zdroj povolená.";
                    return retValue;
                case "English":
                    retValue[0] = "Dimming of this light source(s)";
                    retValue[1] = "in the selected area is not allowed.";
                    return retValue;
                case "Russian":
                    retValue[0] = "Диммирование источником света";
                    retValue[1] = "в данной области не разрешено.";
                    return retValue;
                case "Czech":
                    retValue[0] = "Regulace v požadované oblasti";
                    retValue[1] = "není pro světelný zdroj povolena.";
                    return retValue;
                case "French":
                    retValue[0] = "";
                    retValue[1] = "";
                    return retValue;
                default:
                    retValue[0] = "Regulácia v požadovanej oblasti";
                    retValue[1] = "nie je pre svetelný zdroj povolená.";
                    return retValue;
            }
        }

        /// <summary>
        /// Builds a four-line message: the two lines of the short form plus two built from
        /// realRestrictionOfIntenzity. With 15 and "English", element 2 is "Intensity must be
        /// greater than 15" and element 3 begins with "or". In Slovak the conjunction ends element
        /// 2 instead ("... väčšia ako 15 alebo"), so each language breaks the lines in a different
        /// place. The number is formatted with int.ToString, so a negative value keeps its minus
        /// sign.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzityForTable(string language, int realRestrictionOfIntenzity)
        {
            // The length 4 matches the four indexes each branch writes. French sets all four to
            // empty strings, so no element stays null.
            string[] retValue = new string[4];
            switch (language)
            {
                case "Slovak":
                    retValue[0] = "Regulácia v požadovanej oblasti";
                    retValue[1] = "nie je pre svetelný zdroj povolená.";
                    retValue[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity.ToString() + " alebo";
                    retValue[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return retValue;
                case "English":
                    retValue[0] = "Dimming of this light source(s)";
                    retValue[1] = "in the selected area is not allowed.";
                    retValue[2] = "Intensity must be greater than " + realRestrictionOfIntenzity.ToString();
                    retValue[3] = "or may be switched to Standby mode (value = 0)";
                    return retValue;
                case "Russian":
                    retValue[0] = " Диммирование источником света ";
                    retValue[1] = "в данной области не разрешено.";
                    retValue[2] = "Мощность должна быть больше чем " + realRestrictionOfIntenzity.ToString();
                    retValue[3] = "или может быть равна 0 (светильник выключен)";
                    return retValue;
                case "Czech":
                    retValue[0] = "Regulace v požadované oblasti";
                    retValue[1] = "není pro světelný zdroj povolena.";
                    retValue[2] = "Intenzita musí být větší než " + realRestrictionOfIntenzity.ToString() + " nebo";
                    retValue[3] = "může mít hodnotu 0 (svítidlo vypnuto).";
                    return retValue;
                case "French":
                    retValue[0] = "";
                    retValue[1] = "";
                    retValue[2] = "";
                    retValue[3] = "";
                    return retValue;
                default:
                    retValue[0] = "Regulácia v požadovanej oblasti";
                    retValue[1] = "nie je pre svetelný zdroj povolená.";
                    retValue[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity.ToString() + " alebo";
                    retValue[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return retValue;
            }
        }

        /// <summary>
        /// Returns two lines in a new array. Slovak, Russian and Czech ask for natural numbers
        /// while English says integers. The method only returns text; the entered value is not
        /// checked here.
        /// </summary>
        public string[] getMessageForShowPopUpForWrongInputIntoTable(string language)
        {
            string[] retValue = new string[2];
            switch (language)
            {
                case "Slovak":
                    retValue[0] = "Chybne zadaný údaj do tabuľky.";
                    retValue[1] = "Je možné zadať iba prirodzené čísla.";
                    return retValue;
                case "English":
                    retValue[0] = "Incorrect entry to the table.";
                    retValue[1] = "It is possible insert only integers.";
                    return retValue;
                case "Russian":
                    retValue[0] = "Неправильная запись в таблицу.";
                    retValue[1] = "Вводите только натуральные числа.";
                    return retValue;
                case "Czech":
                    retValue[0] = "Chybně zadaný údaj do tabulky.";
                    retValue[1] = "Je možné zadat pouze přirozená čísla.";
                    return retValue;
                case "French":
                    retValue[0] = "";
                    retValue[1] = "";
                    return retValue;
                default:
                    retValue[0] = "Chybne zadaný udaj do tabuľky.";
                    retValue[1] = "Je možné zadať iba prirodzené čísla.";
                    return retValue;
            }
        }

        /// <summary>
        /// Returns two lines in a new array: one sentence split after its first clause, with the
        /// reason in element 1.
        /// </summary>
        public string[] getMessageForShowPopUpForMaximumOfRealIntervals(string language)
        {
            string[] retValue = new string[2];
            switch (language)
            {
                case "Slovak":
                    retValue[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    retValue[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return retValue;
                case "English":
                    retValue[0] = "Cannot set up length of interval,";
                    retValue[1] = "because of exceeding their max number.";
                    return retValue;
                case "Russian":
                    retValue[0] = "Невозможно установить длину интервала,";
                    retValue[1] = "поскольку превышено максимальное кол-во интервалов.";
                    return retValue;
                case "Czech":
                    retValue[0] = "Nelze nastavit délku intervalu,";
                    retValue[1] = "neboť byl překročen jejich maximální počet.";
                    return retValue;
                case "French":
                    retValue[0] = "";
                    retValue[1] = "";
                    return retValue;
                default:
                    retValue[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    retValue[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return retValue;
            }
        }

        /// <summary>
        /// Has the same two-line shape as getMessageForShowPopUpForMaximumOfRealIntervals, but the
        /// wording refers to setting a longer interval rather than any length.
        /// </summary>
        public string[] getMessageForshowPopUpForMaximumOfRealIntervalsDuringChangingLines(string language)
        {
            string[] retValue = new string[2];
            switch (language)
            {
                case "Slovak":
                    retValue[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    retValue[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return retValue;
                case "English":
                    retValue[0] = "Cannot set up actual length of interval,";
                    retValue[1] = "due to limitation of their maximal number.";
                    return retValue;
                case "Russian":
                    retValue[0] = "Невозможно установить более длительный интервал";
                    retValue[1] = "из-за ограничения максимального количества интервалов.";
                    return retValue;
                case "Czech":
                    retValue[0] = "Nelze nastavit větší délku intervalu,";
                    retValue[1] = "z důvodu omezení jejich maximálního počtu.";
                    return retValue;
                case "French":
                    retValue[0] = "";
                    retValue[1] = "";
                    return retValue;
                default:
                    retValue[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    retValue[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return retValue;
            }
        }

        /// <summary>
        /// Light-source option 1 of the set whose method names contain NonBriletor. The percent
        /// range is text only: nothing in this class links it to a numeric dimming limit, so
        /// changing a range means editing every language's string.
        /// </summary>
        public string getRestrictionOfIntenzityNonBriletor1Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid II 100%-50%";
                case "English":
                    return "Metal-halide II 100%-50%";
                case "Russian":
                    return "Металлогалоген II 100%-50%";
                case "Czech":
                    return "Metalhalogenid II 100%-50%";
                case "French":
                    return "";
                default:
                    return "Metalhalogenid II 100%-50%";
            }
        }

        /// <summary>
        /// Light-source option 0 of the NonBriletor set. It reads 100%-70%, and options 1 and 2
        /// follow at 100%-50% and 100%-15%.
        /// </summary>
        public string getRestrictionOfIntenzityNonBriletor0Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid I 100%-70%";
                case "English":
                    return "Metal-halide I  100%-70%";
                case "Russian":
                    return "Металлогалоген I 100%-70%";
                case "Czech":
                    return "Metalhalogenid I 100%-70%";
                case "French":
                    return "";
                default:
                    return "Metalhalogenid I  100%-70%";
            }
        }

        /// <summary>
        /// Light-source option 2 of the NonBriletor set, 100%-15%. The same text appears as option
        /// 2 of the other set in getRestrictionOfIntenzity2Text.
        /// </summary>
        public string getRestrictionOfIntenzityNonBriletor2Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík 100%-15%";
                case "English":
                    return "High pressure sodium 100%-15%";
                case "Russian":
                    return "ДНаТ 100%-15%";
                case "Czech":
                    return "Vysokotlaký sodík 100% -15%";
                case "French":
                    return "";
                default:
                    return "Vysokotlakový sodík 100%-15%";
            }
        }

        /// <summary>
        /// Light-source option 4 of the set without NonBriletor in the name. In this set the lower
        /// bound rises with the index: 1% at index 0, 3% at 1, 15% at 2, 35% at 3 and 50% at 4.
        /// </summary>
        public string getRestrictionOfIntenzity4Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid II 100%-50%";
                case "English":
                    return "Metal-halide II 100%-50%";
                case "Russian":
                    return "Металлогалоген II 100%-50%";
                case "Czech":
                    return "Metalhalogenid II 100%-50%";
                case "French":
                    return "";
                default:
                    return "Metalhalogenid II 100%-50%";
            }
        }

        public string getRestrictionOfIntenzity3Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid I 100%-35%";
                case "English":
                    return "Metal-halide I  100%-35%";
                case "Russian":
                    return "Металлогалоген I 100%-35%";
                case "Czech":
                    return "Metalhalogenid I 100%-35%";
                case "French":
                    return "";
                default:
                    return "Metalhalogenid I  100%-35%";
            }
        }
        /// <summary>
        /// Option 2 of the set, 100%-15%, identical to option 2 of the NonBriletor set.
        /// </summary>
        public string getRestrictionOfIntenzity2Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík 100%-15%";
                case "English":
                    return "High pressure sodium 100%-15%";
                case "Russian":
                    return "ДНаТ 100%-15%";
                case "Czech":
                    return "Vysokotlaký sodík 100% -15%";
                case "French":
                    return "";
                default:
                    return "Vysokotlakový sodík 100%-15%";
            }
        }
        /// <summary>
        /// Option 1: the fluorescent lamp, 100%-3%. The Slovak and default texts put two spaces
        /// before the range.
        /// </summary>
        public string getRestrictionOfIntenzity1Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Žiarivka  100%-3%";
                case "English":
                    return "Fluorescent lamp  100%-3%";
                case "Russian":
                    return "Люминесцентный 100%-3%";
                case "Czech":
                    return "Zářivka 100%-3%";
                case "French":
                    return "";
                default:
                    return "Žiarivka  100%-3%";
            }
        }
        /// <summary>
        /// Option 0, the lowest bound of the set at 1%. Slovak, English, Czech and the default all
        /// return "LED 100%-1%", and only Russian spells out the lamp type.
        /// </summary>
        public string getRestrictionOfIntenzity0Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "LED 100%-1%";
                case "English":
                    return "LED 100%-1%";
                case "Russian":
                    return "Светодиодный 100%-1%";
                case "Czech":
                    return "LED 100%-1%";
                case "French":
                    return "";
                default:
                    return "LED 100%-1%";
            }
        }

        /// <summary>
        /// Builds the sentence from deviceName, read at call time, and portName as given. With
        /// DeviceName "BOX1" and portName "COM3", English yields "Device BOX1 on port COM3 not
        /// found or the appropriate COM port is used by another device or application.". A null
        /// portName concatenates as empty text and leaves a gap.
        /// </summary>
        public string getMessageForErrorDuringSending(string language, string portName)
        {
            string retValue;

            switch (language)
            {
                case "Slovak":
                    retValue = "Zariadenie " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia.";
                    return retValue;
                case "English":
                    retValue = "Device " + deviceName + " on port " + portName + " not found or the appropriate COM port is used by another device or application."; 
                    return retValue;
                case "Russian":
                    retValue = "Устройство " + deviceName + " не найдено на порту " + portName + " или COM-порт используется другим устройством или программой."; 
                    return retValue;
                case "Czech":
                    retValue = "Zařízení " + deviceName + " na portu " + portName + " nebylo nalezeno nebo příslušný COM port využívá jiné zařízení čí aplikace."; 
                    return retValue;
                case "French":
                    retValue = ""; 
                    return retValue;
                default:
                    retValue = "Zariadenie " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia."; 
                    return retValue;
            }
        }

        /// <summary>
        /// Takes the same inputs as getMessageForErrorDuringSending and splices deviceName and
        /// portName into every case except French. The text asks the user to start the wattmeter
        /// again, the same word getShowAndStartPowerConsumptionButtonText uses.
        /// </summary>
        public string getMessageForFailedCommunicationDuringGettingConsumption(string language, string portName)
        {
            string retValue;

            switch (language)
            {
                case "Slovak":
                    retValue = "Pripojenie k zariadeniu " + deviceName + " na porte " + portName + " zlyhalo. Skontrolujte pripojenie a spustite wattmeter opakovane.";
                    return retValue;
                case "English":
                    retValue = "Connection to device " + deviceName + " on port " + portName + " failed. Check the connection and start the wattmeter again.";
                    return retValue;
                case "Russian":
                    retValue = "Не удалось соединиться с устройством. " + deviceName + " на порту " + portName + ". Проверьте соединение и включите ваттметр снова.";
                    return retValue;
                case "Czech":
                    retValue = "Připojení k zařízení " + deviceName + " na portu " + portName + " selhalo. Zkontrolujte připojení a spusťte wattmetr znovu.";
                    return retValue;
                case "French":
                    retValue = "";
                    return retValue;
                default:
                    retValue = "Pripojenie k zariadenie " + deviceName + " na porte " + portName + " zlyhalo. Skontrolujte pripojenie a spustite wattmeter opakovane.";
                    return retValue;
            }
        }

        /// <summary>
        /// Returns the verb that starts a transfer ("Install" in English).
        /// getSequenceDataSendingFailedText and getSequenceWasSuccessfullyInstalledText hold the
        /// outcome texts.
        /// </summary>
        public string getSendDataButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalovať";
                case "English":
                    return "Install";
                case "Russian":
                    return "Установить";
                case "Czech":
                    return "Instalovat";
                case "French":
                    return "";
                default:
                    return "Inštalovať";
            }
        }

        /// <summary>
        /// Returns a fixed sentence with no count. getMessageForMaximumNumberOfIntervalsText is the
        /// variant that reports the limit.
        /// </summary>
        public string getMessageForMaximumNumberOfRealIntervalsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
                case "English":
                    return "It is impossible to add another interval because of exceeding their max number.";
                case "Russian":
                    return "Добавить интервал нельзя. Достигнуто максимальное число интервалов.";
                case "Czech":
                    return "Nelze přidat další interval. Byl překročen jejich maximální počet.";
                case "French":
                    return "";
                default:
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
            }
        }

        /// <summary>
        /// Appends maxNumberOfIntervals after the colon and closes with a period, so 48 in English
        /// gives "... Max number of interval is: 48.". French ignores the number and returns an
        /// empty string.
        /// </summary>
        public string getMessageForMaximumNumberOfIntervalsText(string language, int maxNumberOfIntervals)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Maximálny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
                case "English":
                    return "It is impossible to add another interval. Max number of interval is: " + maxNumberOfIntervals.ToString() + ".";
                case "Russian":
                    return "Добавить интервал нельзя. Максимальное число интервалов: " + maxNumberOfIntervals.ToString() + ".";
                case "Czech":
                    return "Nelze přidat další interval. Maximální počet intervalů je: " + maxNumberOfIntervals.ToString() + ".";
                case "French":
                    return "";
                default:
                    return "Nie je možné pridať ďalší interval. Maximálny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
            }
        }

        /// <summary>
        /// Returns a yes/no question in every case but French. English is phrased as "Would you
        /// like to save this sequence?".
        /// </summary>
        public string getMessageForSavingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť harmonogram?";
                case "English":
                    return "Would you like to save this sequence?";
                case "Russian":
                    return "Сохранить график ?";
                case "Czech":
                    return "Uložit harmonogram?";
                case "French":
                    return "";
                default:
                    return "Uložiť harmonogram?";
            }
        }

        /// <summary>
        /// Returns a WinForms FileDialog filter: a description, a vertical bar, then
        /// semicolon-separated patterns. This entry lists both extensions, so one filter choice
        /// shows .ecs and .ecsa files together. The Russian case reuses the English description.
        /// Changing an extension means editing every case here and in
        /// getTextForFilterInFileDialogForSave.
        /// </summary>
        public string getTextForFilterInFileDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "EcoStreet súbory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "English":
                    return "EcoStreet files (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "Russian":
                    return "EcoStreet files (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "Czech":
                    return "EcoStreet soubory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "French":
                    return "";
                default:
                    return "EcoStreet súbory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
            }
        }

        /// <summary>
        /// This filter has a single pattern, so saving offers only .ecsa, although the open filter
        /// of getTextForFilterInFileDialog also accepts .ecs.
        /// </summary>
        public string getTextForFilterInFileDialogForSave(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "EcoStreet súbor (*.ecsa)|*.ecsa";
                case "English":
                    return "EcoStreet file (*.ecsa)|*.ecsa";
                case "Russian":
                    return "EcoStreet файл (*.ecsa)|*.ecsa";
                case "Czech":
                    return "EcoStreet soubor (*.ecsa)|*.ecsa";
                case "French":
                    return "";
                default:
                    return "EcoStreet súbor (*.ecsa)|*.ecsa";
            }
        }

        /// <summary>
        /// Returns a dialog title that asks for a folder. Unlike getTextForTitleInOpenFileDialog,
        /// it reads no instance state.
        /// </summary>
        public string getTextForTitleInSaveFileDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram.";
                case "English":
                    return "Select a folder to save the sequence";
                case "Russian":
                    return "Выберите папку для сохранения графика";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit harmonogram.";
                case "French":
                    return "";
                default:
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram.";
            }
        }

        /// <summary>
        /// With the flag true, every case but French names one program. With the flag false, the
        /// Slovak, English, Czech and default cases name a different program, while Russian keeps
        /// the first name. An unlisted language gets the Slovak text of whichever branch the flag
        /// selects.
        /// </summary>
        public string getTextForTitleInOpenFileDialog(string language)
        {
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Vyberte EcoStreet súbor harmonogramu, ktorý sa má načítať.";
                    case "English":
                        return "Select EcoStreet sequence file to load.";
                    case "Russian":
                        return "Выберите файл графика Ecostreet для его загрузки";
                    case "Czech":
                        return "Vyberte EcoStreet soubor harmonogramu, který se má načíst.";
                    case "French":
                        return "";
                    default:
                        return "Vyberte EcoStreet súbor harmonogramu, ktorý sa má načítať.";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Vyberte Torvelor Partnight Programming Software súbor harmonogramu, ktorý sa má načítať.";
                    case "English":
                        return "Select VTorvelor Partnight Programming Software sequence file to load.";
                    case "Russian":
                        return "Выберите файл графика Ecostreet для его загрузки.";
                    case "Czech":
                        return "Vyberte Torvelor Partnight Programming Software soubor harmonogramu, který se má načíst.";
                    case "French":
                        return "";
                    default:
                        return "Vyberte Torvelor Partnight Programming Software súbor harmonogramu, ktorý sa má načítať.";
                }
            }
        }

        /// <summary>
        /// Returns the wording of getNovyHarmonogramToolStripMenuItemText without its trailing
        /// "..." in Slovak, English and Czech.
        /// </summary>
        public string getTextForNewSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram";
                case "English":
                    return "New sequence";
                case "Russian":
                    return "Новый график";
                case "Czech":
                    return "Nový harmonogram";
                case "French":
                    return "";
                default:
                    return "Nový harmonogram";
            }
        }

        /// <summary>
        /// Returns a yes/no question about quitting while a simulation runs. Unmatched language
        /// names get a Slovak sentence that uses the noun for playback rather than the Slovak
        /// case's noun for simulation.
        /// </summary>
        public string getMessageForClosingDuringSimulation(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť aplikáciu počas simulácie?";
                case "English":
                    return "Close application during simulation?";
                case "Russian":
                    return "Завершить работу программы во время моделирования?";
                case "Czech":
                    return "Ukončit aplikaci během simulace?";
                case "French":
                    return "";
                default:
                    return "Ukončiť aplikáciu počas prehrávania?";
            }
        }

        /// <summary>
        /// Appends version after the colon, so "2.4" in English gives "Selected sequence was not
        /// saved in the version of application: 2.4". The named cases assign retValue and break to
        /// the shared return, while the default returns its own sentence directly.
        /// </summary>
        public string getMessageForWrongVersionFileOpening(string language, string version)
        {
            // Starts as the empty string, and every named case overwrites it before the shared
            // return.
            string retValue = "";
            switch (language)
            {
                case "Slovak":
                    retValue = "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
                    break;
                case "English":
                    retValue = "Selected sequence was not saved in the version of application: " + version;
                    break;
                case "Russian":
                    retValue = "Выбранный график не был сохранен в версии ПО:" + version;
                    break;
                case "Czech":
                    retValue = "Zvolený harmonogram nebyl uložen ve verzi aplikace: " + version;
                    break;
                case "French":
                    retValue = "";
                    break;
                default:
                    return "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
            }
            // Only the named cases reach this return, because the default branch has already
            // returned.
            return retValue;
        }

        /// <summary>
        /// Appends version after the closing colon, so "2.0" in English gives "... saved in older
        /// version of application than: 2.0". Every case returns directly, with no local variable.
        /// </summary>
        public string getMessageForOlderVersionFileOpening(string language, string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: " + version;
                case "English":
                    return "Unable to load selected sequence, because the sequence was saved in older version of application than: " + version;
                case "Russian":
                    return "Невозможно загрузить выбранный график, так как он был сохранен в более старой версии ПО, чем: " + version;
                case "Czech":
                    return "Není možné načíst zvolený harmonogram, protože byl uložen ve starší verzi aplikace jako: " + version;
                case "French":
                    return "";
                default:
                    return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: " + version;
            }
        }

        /// <summary>
        /// Returns a fixed notice with no group number. getGroupsSelectionLabelText and
        /// getSelectedGroupsLabelText hold the captions of the selection itself.
        /// </summary>
        public string getMessageForNoSelectedGroupInAssigningGroups(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Žiadna zvolená skupina.";
                case "English":
                    return "Groups selection is empty.";
                case "Russian":
                    return "Вы не выбрали ни одной группы!";
                case "Czech":
                    return "Žádná zvolená skupina.";
                case "French":
                    return "";
                default:
                    return "Žiadna zvolená skupina.";
            }
        }

        /// <summary>
        /// Has the same break-then-return shape as getMessageForWrongVersionFileOpening, with
        /// version appended last. The default branch returns its own sentence directly.
        /// </summary>
        public string getMessageForErrorDuringOpeningWrongFile(string language, string version)
        {
            string retValue = "";
            switch (language)
            {
                case "Slovak":
                    retValue = "Snažíte sa otvoriť nesprávny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
                    break;
                case "English":
                    retValue = "Opening wrong file or opening sequence was not saved in the version of application: " + version;
                    break;
                case "Russian":
                    retValue = "Пытаетесь открыть неисправный Файл или график не был сохранен в версии ПО: " + version;
                    break;
                case "Czech":
                    retValue = "Snažíte se otevřít nesprávný soubor nebo otevírán harmonogram nebyl uložen ve verzi aplikace: " + version;
                    break;
                case "French":
                    retValue = "";
                    break;
                default:
                    return "Snažíte se otvoriť nesprávny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
            }
            // Only the named cases reach this return; the default has already returned.
            return retValue;
        }

        /// <summary>
        /// Returns a general sentence with no detail of what went wrong, since the method takes
        /// nothing beyond the language.
        /// </summary>
        public string getMessageForOtherErrorDuringFileOpening(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytla sa chyba počas otvárania harmonogramu.";
                case "English":
                    return "An error occurred during opening sequence.";
                case "Russian":
                    return "Во время открытия графика произошел сбой.";
                case "Czech":
                    return "Vyskytla se chyba během otevírání harmonogramu.";
                case "French":
                    return "";
                default:
                    return "Vyskytla sa chyba počas otvárania harmonogramu.";
            }
        }

        /// <summary>
        /// Returns the success text for sending intervals. English speaks of the schedule being
        /// sent, Russian of installation. The failure counterpart is
        /// getMessageForInCorrectSentIntervalsToPanther.
        /// </summary>
        public string getMessageForCorrectSentIntervalsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie harmonogramu prebehlo úspešne.";
                case "English":
                    return "Sending of the schedule was successful.";
                case "Russian":
                    return "Установка графика прошла успешно!";
                case "Czech":
                    return "Odesláni harmonogramu proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Odoslanie harmonogramu prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns the success text for group assignment. The failure texts are
        /// getMessageForInCorrectSentDataForAssigningGroupsToPanther and its overheating variant.
        /// </summary>
        public string getMessageForCorrectAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie skupín prebehlo úspešne.";
                case "English":
                    return "Groups assignment was successful.";
                case "Russian":
                    return "Группы установлены успешно!";
                case "Czech":
                    return "Přiřazení skupin proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Priradenie skupín prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns the success text after every group has been removed. The matching button text
        /// comes from getEraseAllGroupsButtonText.
        /// </summary>
        public string getMessageForRemovingGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie všetkých skupín prebehlo úspešne.";
                case "English":
                    return "Removing of all groups was successful.";
                case "Russian":
                    return "Все группы успешно удалены !";
                case "Czech":
                    return "Vymazání všech skupin proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Vymazanie všetkých skupín prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns two sentences separated by "\n", which a message box shows as a line break. No
        /// device name is inserted, unlike the overheating variant.
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo.\nProsím, zopakujte odoslanie údajov ešte raz.";
                case "English":
                    return "Setting of the intervals failed.\nPlease install sequence again.";
                case "Russian":
                    return "Сбой при установке интервалов.\nПожалуйста, повторите установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo.\nProsím, zopakujte odeslání údajů ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Nastavenie intervalov zlyhalo.\nProsím, zopakujte odoslanie údajov ešte raz.";
            }
        }

        /// <summary>
        /// Resembles getMessageForInCorrectSentIntervalsToPanther but tells the user to check the
        /// unit and restart automatic installation. The unit's name is written into the Slovak,
        /// English and Czech literals rather than taken from deviceName, so DeviceName does not
        /// change it. The Russian case leaves out the connection check.
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPantherDuringAutomaticTesting(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo.\nProsím, skontrolujte pripojenie jednotky ECOBOX a spustite automatické nastavovanie intervalov ešte raz.";
                case "English":
                    return "Setting of the intervals failed.\nPlease check whether unit ECOBOX is connected and start automatic installing of sequence again.";
                case "Russian":
                    return "Сбой при установке интервалов.\nПожалуйста, повторите установку!";
                case "Czech":
                    return "Nastavení intervalů selhalo.\nProsím, zkontrolujte připojení jednotky ECOBOX a spusťte automatické nastavování intervalů ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Nastavenie intervalov zlyhalo.\nProsím, skontrolujte pripojenie jednotky ECOBOX a spustite automatické nastavovanie intervalov ešte raz.";
            }
        }

        /// <summary>
        /// Returns the failure text for the maximum command during automatic installation. The
        /// unit's name is literal text in every case but French and is independent of deviceName.
        /// </summary>
        public string getMessageForIncorrectSentMaxCodeToPantheDuringAutomaticTesting(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie príkazu pre maximum zlyhalo.\nProsím, skontrolujte pripojenie jednotky ECOBOX a spustite automatické nastavovanie intervalov ešte raz.";
                case "English":
                    return "Sending the command for maximum failed.\nPlease check whether unit ECOBOX is connected and start automatic installing of sequence again.";
                case "Russian":
                    return "Сбой при отправке комманды максимум.\nПожалуйста, проверьте подключение блока ECOBOX 2 и повторно запустите автоматическую установку интервалов.";
                case "Czech":
                    return "Odeslání příkazu pro maximum selhalo.\nProsím, zkontrolujte připojení jednotky ECOBOX a spusťte automatické nastavování intervalů ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Odoslanie príkazu pre maximum zlyhalo.\nProsím, skontrolujte pripojenie jednotky ECOBOX a spustite automatické nastavovanie intervalov ešte raz.";
            }
        }

        /// <summary>
        /// Splices deviceName between the cause and the retry request. With DeviceName "BOX1",
        /// English gives "Setting of the intervals failed because of overheating device
        /// BOX1.\nPlease install sequence again.".
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPantherBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo z dôvodu prehriatia jednotky " + deviceName + ".\nProsím, zopakujte odoslanie údajov ešte raz.";
                case "English":
                    return "Setting of the intervals failed because of overheating device " + deviceName + ".\nPlease install sequence again.";
                case "Russian":
                    return "График не установлен из-за перегрева блока " + deviceName + ".\n Пожалуйста, повторите установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo z důvodu přehřátí jednotky " + deviceName + ".\nProsím, zopakujte odeslání údajů ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Nastavenie intervalov zlyhalo z dôvodu prehriatia jednotky " + deviceName + "\nProsím, zopakujte odoslanie údajov ešte raz.";
            }
        }

        /// <summary>
        /// Returns two sentences separated by "\n" and reads no instance state.
        /// </summary>
        public string getMessageForInCorrectSentDataForAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
                case "English":
                    return "Groups assignment failed.\nPlease repeat groups assignment again.";
                case "Russian":
                    return "Группы не присвоены.\n Повторите пожалуйста присвоение групп!";
                case "Czech":
                    return "Přiřazování skupin selhalo.\nProsím, zopakujte přiřazení skupin ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
            }
        }

        /// <summary>
        /// Has the same shape as the overheating text for intervals, with deviceName read at call
        /// time and placed before the "\n" break.
        /// </summary>
        public string getMessageForInCorrectSentDataForAssignmentGroupsToPantherBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín zlyhalo z dôvodu prehriatia jednotky " + deviceName + ".\nProsím, zopakujte priradenie skupín ešte raz.";
                case "English":
                    return "Groups assignment failed because of overheating device " + deviceName + ".\nPlease repeat groups assignment again.";
                case "Russian":
                    return "Группы не присвоены из-за перегрева блока " + deviceName + ".\n Повторите пожалуйста, присвоение групп!";
                case "Czech":
                    return "Přiřazování skupin selhalo z důvodu přehřátí jednotky " + deviceName + ".\nProsím, zopakujte přiřazení skupin ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Priraďovanie skupín zlyhalo z dôvodu prehriatia jednotky " + deviceName + "\nProsím, zopakujte priradenie skupín ešte raz.";
            }
        }

        /// <summary>
        /// Returns the failure text for erasing a schedule. getErasingScheduleLabelText supplies
        /// the in-progress text and getEraseScheduleFromLamp the action text.
        /// </summary>
        public string getMessageForInCorrectSentDataForErasingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie harmonogramu zlyhalo.\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
                case "English":
                    return "Sequence erasing failed.\nPlease repeat sequence erasing again.";
                case "Russian":
                    return "Сбой в процессе удаления графика.\nПожалуйста, попробуйте удалить график еще раз.";
                case "Czech":
                    return "Vymazání harmonogramu selhalo.\nProsím, zopakujte vymazání harmonogramu ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Vymazanie harmonogramu zlyhalo.\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
            }
        }

        /// <summary>
        /// The overheating variant of the erase failure: deviceName follows the cause and precedes
        /// the "\n" break.
        /// </summary>
        public string getMessageForInCorrectSentDataForErasingScheduleToEcoboxBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie harmonogramu zlyhalo z dôvodu prehriatia jednotky " + deviceName + ".\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
                case "English":
                    return "Sequence erasing failed because of overheating device " + deviceName + ".\nPlease repeat sequence erasing again.";
                case "Russian":
                    return "Удаление графика было не успешным из-за перегрева блока " + deviceName + ".\nПожалуйста, попробуйте удалить график еще раз.";
                case "Czech":
                    return "Vymazání harmonogramu selhalo z důvodu přehřátí jednotky " + deviceName + ".\nProsím, zopakujte vymazání harmonogramu ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Vymazanie harmonogramu zlyhalo z dôvodu prehriatia jednotky " + deviceName + "\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
            }
        }
        
        /// <summary>
        /// Appends path after the final colon unchanged, so the folder text ends the sentence. A
        /// null path adds nothing.
        /// </summary>
        public string getMessageForFailedOpenGuide(string language, string path)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
                case "English":
                    return "Error during opening the guide. Check whether the manual is in the folder: " + path;
                case "Russian":
                    return "Сбой при открытии руководства. Проверьте, имеется ли руководство в папке: " + path;
                case "Czech":
                    return "Chyba při otevírání návodu. Zkontrolujte zda se návod nachází ve složce: " + path;
                case "French":
                    return "";
                default:
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
            }
        }

        /// <summary>
        /// Reads deviceName at call time and inserts it into every case but French.
        /// </summary>
        public string getMessageForInCorrectSentData(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslané údaje jednotke " + deviceName + " sú nesprávne.";
                case "English":
                    return "Sent data to device " + deviceName + " is incorrect";
                case "Russian":
                    return "Сбой при передаче данных в Ecobox " + deviceName + ".";
                case "Czech":
                    return "Odeslané údaje jednotce " + deviceName + " jsou nesprávné.";
                case "French":
                    return "";
                default:
                    return "Odoslané údaje jednotke " + deviceName + " sú nesprávne.";
            }
        }

        /// <summary>
        /// Returns a status text for a busy unit, with deviceName right after the word for device.
        /// </summary>
        public string getMessageForBusyPanterDevice(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " je aktuálne zaneprázdnené.";
                case "English":
                    return "The device " + deviceName + " is currently busy";
                case "Russian":
                    return "Устройство " + deviceName + " временно занято."; 
                case "Czech":
                    return "Zařízení " + deviceName + " je aktuálně zaneprázdněné.";
                case "French":
                    return "";
                default:
                    return "Zariadenie " + deviceName + " je aktuálne zaneprázdnené.";
            }
        }

        /// <summary>
        /// Returns two lines separated by "\n". The second says that pressing OK continues the
        /// simulation, so the text fits a message box with an OK button.
        /// </summary>
        public string getMessageForFailedSettingOfIntensityDuringSimulation(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
                case "English":
                    return "Setting intensity of lighting failed.\nContinue the simulation by pressing OK.";
                case "Russian":
                    return "Не удалось установить заданную интенсивность освещения.\nДля продолжения моделирования нажмите OK.";
                case "Czech":
                    return "Nastavení intenzity svícení selhalo.\nPokračujte v simulací stisknutím tlačítka OK.";
                case "French":
                    return "";
                default:
                    return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
            }
        }

        /// <summary>
        /// Returns a fixed sentence that contains no time value, so the actual limit cannot be
        /// shown through this method.
        /// </summary>
        public string getMessageForTimeoutForAcceptingCode(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Časový limit pre prijatie nového príkazu uplynul.";
                case "English":
                    return "Timeout for accepting another command.";
                case "Russian":
                    return "Интервал времени для принятия новой комманды истёк.";
                case "Czech":
                    return "Časový limit pro přijetí nového příkazu uplynul.";
                case "French":
                    return "";
                default:
                    return "Časový limit pre prijatie nového príkazu uplynul.";
            }
        }

        /// <summary>
        /// Returns a notice that sending pauses until the unit cools, with deviceName placed before
        /// "\n". getMessageForAgainNormalTemperaturePanter is the matching resume notice.
        /// </summary>
        public string getMessageForOverheatingPanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Prehriatie jednotky " + deviceName + ".\nOdosielanie bude pokračovať po jej vychladnutí.";
                case "English":
                    return "Overheat of device " + deviceName + ".\nInstalling will continue after cooling.";
                case "Russian":
                    return "Перегрев блока " + deviceName + ".\nУстановка продолжится после его охлаждения.";
                case "Czech":
                    return "Přehřátí jednotky " + deviceName + ".\nOdesílání bude pokračovat po jejím vychladnutí.";
                case "French":
                    return "";
                default:
                    return "Prehriatie jednotky " + deviceName + ".\nOdosielanie bude pokračovať po jej vychladnutí.";
            }
        }

        /// <summary>
        /// Returns the resume notice. English and Russian break the line with "\n" before the
        /// resume phrase, while Slovak, Czech and the default stay on one line.
        /// </summary>
        public string getMessageForAgainNormalTemperaturePanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Teplota jednotky " + deviceName + " je opäť v norme. Odosielanie pokračuje.";
                case "English":
                    return "Temperature of device " + deviceName + " is normal again.\nInstalling continues.";
                case "Russian":
                    return "Температура блока " + deviceName + " в норме.\nПродолжение установки.";
                case "Czech":
                    return "Teplota jednotky " + deviceName + " je opět v normě. Odesílání pokračuje.";
                case "French":
                    return "";
                default:
                    return "Teplota jednotky " + deviceName + " je opäť v norme. Odosielanie pokračuje.";
            }
        }

        /// <summary>
        /// Inserts deviceName after a fixed word and portName after the word for port. The named
        /// cases say the port may be in use by something else, while the default asks the user to
        /// connect the device. All cases except French end by saying the simulation continues only
        /// as a demonstration.
        /// </summary>
        public string getMessageForErrorOpeningPortBeforeSimulation(string language, string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie BRILETOR " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využiva iné zariadenie čí aplikácia. Simulácia bude pokračovať len na ukážku.";
                case "English":
                    return "Device BRILETOR " + deviceName + " on port " + portName + " not found or the appropriate COM port is used by another device or application. Simulation will continue only for demonstration";
                case "Russian":
                    return "Устройство BRILETOR " + deviceName + " на порту " + portName + " не найдено или данный COM порт используется другим устройством или программой. Моделирование продолжится в режиме Демо";
                case "Czech":
                    return "Zařízení BRILETOR " + deviceName + " na portu " + portName + " nebylo nalezeno nebo příslušný COM port využívá jiné zařízení čí aplikace. Simulace bude pokračovat jen na ukázku.";
                case "French":
                    return "";
                default:
                    return "Zariadenie BRILETOR " + deviceName + " na porte " + portName + " nebolo nájdené, prosím pripojte zariadenie na príslušný COM port. Simulácia bude pokračovať len na ukážku.";
            }
        }

        /// <summary>
        /// Returns the same strings as getLampIDRadioButtonText, kept as a separate copy.
        /// </summary>
        public string getLampIDLabelShortText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Ballast ID:";
                case "Russian":
                    return "ID лампы:";
                case "Czech":
                    return "ID svítidla:";
                case "French":
                    return "";
                default:
                    return "ID svietidla:";
            }
        }

        /// <summary>
        /// Shares its Slovak, Russian and Czech strings with getBroadcastRadioButtonText, but
        /// English reads "Install for all ballasts" with no leading spaces.
        /// </summary>
        public string getBroadcastCheckBoxText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastaviť pre všetky svietidlá";
                case "English":
                    return "Install for all ballasts";
                case "Russian":
                    return "Установить для всех ламп";
                case "Czech":
                    return "Nastavit pro všechny svítidla";
                case "French":
                    return "";
                default:
                    return "Nastaviť pre všetky svietidlá";
            }
        }

        /// <summary>
        /// Returns a progress text ending in "...". English speaks of installing the sequence,
        /// while Slovak, Russian and Czech speak of sending data.
        /// </summary>
        public string getSendingDataLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov...";
                case "English":
                    return "Installing sequence...";
                case "Russian":
                    return "Отправка данных ...";
                case "Czech":
                    return "Odesílání dat...";
                case "French":
                    return "";
                default:
                    return "Odosielanie údajov...";
            }
        }

        /// <summary>
        /// Returns a progress text for erasing, ending in "...".
        /// </summary>
        public string getErasingScheduleLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Mazanie harmonogramu...";
                case "English":
                    return "Erasing sequence...";
                case "Russian":
                    return "Удаление графика...";
                case "Czech":
                    return "Mazaní harmonogramu...";
                case "French":
                    return "";
                default:
                    return "Mazanie harmonogramu...";
            }
        }

        /// <summary>
        /// Returns a single word for the communication menu entry.
        /// getCommunicationSettingFormTextText holds the longer title.
        /// </summary>
        public string getCommunicationSettingToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Komunikácia";
                case "English":
                    return "Communication";
                case "Russian":
                    return "Коммуникация";
                case "Czech":
                    return "Komunikace";
                case "French":
                    return "";
                default:
                    return "Komunikácia";
            }
        }

        /// <summary>
        /// Returns a window title, e.g. "Communication settings" in English.
        /// </summary>
        public string getCommunicationSettingFormTextText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie komunikácie";
                case "English":
                    return "Communication settings";
                case "Russian":
                    return "Настройки связи";
                case "Czech":
                    return "Nastavení komunikace";
                case "French":
                    return "";
                default:
                    return "Nastavenie komunikácie";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon, e.g. "Serial port:".
        /// </summary>
        public string getSerialPortLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Sériový port:";
                case "English":
                    return "Serial port:";
                case "Russian":
                    return "Серийный порт:";
                case "Czech":
                    return "Sériový port:";
                case "French":
                    return "";
                default:
                    return "Sériový port:";
            }
        }

        /// <summary>
        /// Returns a caption without a trailing colon, unlike getSerialPortLabelText.
        /// </summary>
        public string getBbaudrateLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Prenosová rýchlosť";
                case "English":
                    return "Baudrate";
                case "Russian":
                    return "Скорость передачи";
                case "Czech":
                    return "Přenosová rychlost";
                case "French":
                    return "";
                default:
                    return "Prenosová rýchlosť";
            }
        }

        /// <summary>
        /// English returns the abbreviation "AVG", Slovak and Czech the full word, and Russian an
        /// abbreviation ending in a period.
        /// </summary>
        public string getAverageLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priemer";
                case "English":
                    return "AVG";
                case "Russian":
                    return "Средн.";
                case "Czech":
                    return "Průměr";
                case "French":
                    return "";
                default:
                    return "Priemer";
            }
        }

        /// <summary>
        /// English gives "Consumption". The units come separately from getWattSymbol or
        /// getkiloWattSymbol.
        /// </summary>
        public string getConsumedPowerLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Spotreba";
                case "English":
                    return "Consumption";
                case "Russian":
                    return "Расход";
                case "Czech":
                    return "Spotřeba";
                case "French":
                    return "";
                default:
                    return "Spotreba";
            }
        }

        /// <summary>
        /// Slovak, English and the default return the same word. Only Czech and Russian spell it
        /// differently.
        /// </summary>
        public string getShowAndStartPowerConsumptionButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Wattmeter";
                case "English":
                    return "Wattmeter";
                case "Russian":
                    return "Ваттметр";
                case "Czech":
                    return "Wattmetr";
                case "French":
                    return "";
                default:
                    return "Wattmeter";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon. Slovak and Czech use identical text.
        /// </summary>
        public string getSelectedGroupsLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvolené skupiny:";
                case "English":
                    return "Selected groups:";
                case "Russian":
                    return "Выбранные группы:";
                case "Czech":
                    return "Zvolené skupiny:";
                case "French":
                    return "";
                default:
                    return "Zvolené skupiny:";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon, e.g. "Group selection:".
        /// </summary>
        public string getGroupsSelectionLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber skupiny:";
                case "English":
                    return "Group selection:";
                case "Russian":
                    return "Выбор группы:";
                case "Czech":
                    return "Výběr skupiny:";
                case "French":
                    return "";
                default:
                    return "Výber skupíny:";
            }
        }

        /// <summary>
        /// Returns a button phrase in the singular, e.g. "Assign group".
        /// </summary>
        public string getAssignGroupsButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradiť skupinu";
                case "English":
                    return "Assign group";
                case "Russian":
                    return "Присвоить группу";
                case "Czech":
                    return "Přiřadit skupinu";
                case "French":
                    return "";
                default:
                    return "Priradiť skupinu";
            }
        }

        /// <summary>
        /// Returns the button text for erasing all groups. The success message after the operation
        /// comes from getMessageForRemovingGroupsToPanther.
        /// </summary>
        public string getEraseAllGroupsButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazať všetky skupiny";
                case "English":
                    return "Erase all groups";
                case "Russian":
                    return "Удалить все группы";
                case "Czech":
                    return "Vymazat všechny skupiny";
                case "French":
                    return "";
                default:
                    return "Vymazať všetky skupiny";
            }
        }

        /// <summary>
        /// Returns a short progress word for group assignment, with no ellipsis.
        /// </summary>
        public string getAssignProgressBarLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie";
                case "English":
                    return "Assigning";
                case "Russian":
                    return "Присвоение";
                case "Czech":
                    return "Přiřazování";
                case "French":
                    return "";
                default:
                    return "Priraďovanie";
            }
        }

        /// <summary>
        /// Returns a short progress word for erasing. getErasingScheduleLabelText gives the longer
        /// form that names the schedule.
        /// </summary>
        public string getErasingProgressBarLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Mazanie";
                case "English":
                    return "Erasing";
                case "Russian":
                    return "Удаление";
                case "Czech":
                    return "Mazaní";
                case "French":
                    return "";
                default:
                    return "Mazanie";
            }
        }

        /// <summary>
        /// Keeps the calculator's English title in the Slovak, English and Czech cases, while
        /// Russian translates it.
        /// </summary>
        public string getShowEnergySavingCalculatorButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť Energy Savings Calculator";
                case "English":
                    return "Open Energy Savings Calculator";
                case "Russian":
                    return "Открыть Калькулятор экономии э/э";
                case "Czech":
                    return "Otevřít Energy Savings Calculator";
                case "French":
                    return "";
                default:
                    return "Otvoriť Energy Savings Calculator";
            }
        }

        /// <summary>
        /// Returns the calculator-opening phrase, the same as
        /// getShowEnergySavingCalculatorButtonText. The two Russian copies differ only in the case
        /// of one letter.
        /// </summary>
        public string getCzechCrownToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť Energy Savings Calculator";
                case "English":
                    return "Open Energy Savings Calculator";
                case "Russian":
                    return "Открыть Калькулятор Экономии э/э";
                case "Czech":
                    return "Otevřít Energy Savings Calculator";
                case "French":
                    return "";
                default:
                    return "Otvoriť Energy Savings Calculator";
            }
        }

        /// <summary>
        /// Every case but French is a sentence that ends with the phrase introducing a web page,
        /// with no address and no final period, so an address placed after it completes the
        /// sentence.
        /// </summary>
        public string getAboutBRILETORLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
                case "English":
                    return "BRILETOR, Ltd. develops, manufacturers and markets innovative solutions enabling energy savings. For more information, please visit";
                case "Russian":
                    return "ООО «BRILETOR RUS» - разработка, производство и продажа инновационнных решений в области энергосбережения э/э. Для более подробной информации посетите, пожалуйста,наш сайт"; 
                case "Czech":
                    return "Společnost BRILETOR, s.r.o. vyvíjí, vyrábí a nabízí na trhu inovativní řešení umožňující energetické úspory. Bližší informace se nacházejí na webové stránce";
                case "French":
                    return "";
                default:
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
            }
        }

        /// <summary>
        /// Returns an apology for a schedule from the history that could not be opened. The text
        /// carries no detail of the failure.
        /// </summary>
        public string getMessageForProblemWithOpeningScheduleFrimHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
                case "English":
                    return "We are sorry, but an unexpected problem occured during opening sequence from the history.";
                case "Russian":
                    return "Извините, произошел сбой при считывании ранее сохранённого графика."; 
                case "Czech":
                    return "Omlouváme se, ale nastal neočekávaný problém s otevřením harmonogramu z historie.";
                case "French":
                    return "";
                default:
                    return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
            }
        }

        /// <summary>
        /// Returns a notice that the history of installed schedules has no entries.
        /// </summary>
        public string getMessageForEmptyHistoryOfSentSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História inštalovaných harmonogramov je prázdna.";
                case "English":
                    return "History of installed sequenses is empty.";
                case "Russian":
                    return "История установленных графиков не содержит файлов."; 
                case "Czech":
                    return "Historie instalovaných harmonogramů je prázdná.";
                case "French":
                    return "";
                default:
                    return "História inštalovaných harmonogramov je prázdna.";

            }
        }

        /// <summary>
        /// Returns the failure text for storing the current schedule in the history of installed
        /// schedules.
        /// </summary>
        public string getMessageForUnexpectedProblemDuringSavingScheduleToHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie inštalovaných harmonogramov.";
                case "English":
                    return "Unexpected problem occurred during saving this sequence to the history of installed sequences.";
                case "Russian":
                    return "Произошёл сбой при записи актуального графика в историю установленных графиков.";
                case "Czech":
                    return "Vyskytl se neočekávaný problém při ukládání aktuálního harmonogramu do historie instalovaných harmonogramů.";
                case "French":
                    return "";
                default:
                    return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie inštalovaných harmonogramov.";

            }
        }

        /// <summary>
        /// Returns the failure text for loading the history. Its second sentence says the history
        /// will not be available.
        /// </summary>
        public string getMessageForUnexpectedProblemDuringOpeningOfSentHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri načítaní histórie inštalovaných harmonogramov. História inštalovaných harmonogramov preto nebude k dispozícií.";
                case "English":
                    return "Unexpected problem occurred during loading the history of installed sequences. The history of installed sequences will not be available.";
                case "Russian":
                    return "Произошёл сбой при считывании графика из папки установленных графиков. История недоступна."; 
                case "Czech":
                    return "Vyskytl se neočekávaný problém při načítání historie instalovaných harmonogramů. Historie instalovanych harmonogramů proto nebude k dispozici.";
                case "French":
                    return "";
                default:
                    return "Vyskytol sa neočakávaný problém pri načítaní histórie inštalovaných harmonogramov. História inštalovaných harmonogramov preto nebude k dispozícií.";

            }
        }

        /// <summary>
        /// Returns a window title for the history of installed schedules. getSentDateLabelText and
        /// getInstalledForAllLampsText hold related captions.
        /// </summary>
        public string getTextOfHistoryOfSentScheduleFormText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História inštalovaných harmonogramov";
                case "English":
                    return "History of installed sequences";
                case "Russian":
                    return "История установленных графиков"; 
                case "Czech":
                    return "Historie instalovaných harmonogramů";
                case "French":
                    return "";
                default:
                    return "História inštalovaných harmonogramov";
            }
        }

        /// <summary>
        /// Returns a plural caption for installation dates, with no trailing colon.
        /// </summary>
        public string getSentDateLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dátumy inštalácie";
                case "English":
                    return "Installation dates";
                case "Russian":
                    return "Даты установки"; 
                case "Czech":
                    return "Data instalace";
                case "French":
                    return "";
                default:
                    return "Dátumy inštalácie";
            }
        }

        /// <summary>
        /// States that a schedule went to all ballasts. The wording parallels
        /// getBroadcastCheckBoxText, but in the past tense in most languages.
        /// </summary>
        public string getInstalledForAllLampsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalované všetkým svietidlám";
                case "English":
                    return "Installed for all ballasts";
                case "Russian":
                    return "Установка для всех светильников"; 
                case "Czech":
                    return "Instalované všem svítidlům";
                case "French":
                    return "";
                default:
                    return "Inštalované všetkým svietidlám";
            }
        }

        /// <summary>
        /// English gives "Display". Slovak and Czech share their words with
        /// getZobrazitToolStripMenuItemText.
        /// </summary>
        public string getDisplayButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "Display";
                case "Russian":
                    return "Изобразить"; 
                case "Czech":
                    return "Zobrazit";
                case "French":
                    return "";
                default:
                    return "Zobraziť";
            }
        }

        /// <summary>
        /// Returns the same strings as getCancelButtonName. Each copy is edited independently.
        /// </summary>
        public string getCancelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zrušiť";
                case "English":
                    return "Cancel";
                case "Russian":
                    return "Отменить"; 
                case "Czech":
                    return "Zrušit";
                case "French":
                    return "";
                default:
                    return "Zrušiť";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon. getSampleSequencesMenuItemText returns the same
        /// words without it.
        /// </summary>
        public string getSampleSequencesLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vzorové harmonogramy:";
                case "English":
                    return "Sample sequences:";
                case "Russian":
                    return "Примеры графиков:"; 
                case "Czech":
                    return "Vzorové harmonogramy:";
                case "French":
                    return "";
                default:
                    return "Vzorové harmonogramy:";
            }
        }

        /// <summary>
        /// Returns the label form's words without the trailing colon.
        /// </summary>
        public string getSampleSequencesMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vzorové harmonogramy";
                case "English":
                    return "Sample sequences";
                case "Russian":
                    return "Примеры графиков";
                case "Czech":
                    return "Vzorové harmonogramy";
                case "French":
                    return "";
                default:
                    return "Vzorové harmonogramy";
            }
        }

        public string getQuickGroupSelectionLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Rýchla voľba skupiny:";
                case "English":
                    return "Quick group selection:";
                case "Russian":
                    return "Быстрый выбор группы:";
                case "Czech":
                    return "Rychlá volba skupiny:";
                case "French":
                    return "";
                default:
                    return "Rýchla voľba skupiny:";
            }
        }

        /// <summary>
        /// Returns the schedule noun followed by the fixed number 1. Each of the five
        /// getPredefinedScheduleNButtonText methods holds its number as a literal, and no label is
        /// built from an index.
        /// </summary>
        public string getPredefinedSchedule1ButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 1";
                case "English":
                    return "Sequence 1";
                case "Russian":
                    return "График 1";
                case "Czech":
                    return "Harmonogram 1";
                case "French":
                    return "";
                default:
                    return "Harmonogram 1";
            }
        }

        /// <summary>
        /// The second of the five fixed labels, with the number 2 written into each literal.
        /// </summary>
        public string getPredefinedSchedule2ButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 2";
                case "English":
                    return "Sequence 2";
                case "Russian":
                    return "График 2";
                case "Czech":
                    return "Harmonogram 2";
                case "French":
                    return "";
                default:
                    return "Harmonogram 2";
            }
        }

        /// <summary>
        /// The third fixed label, with the number 3 written into each literal.
        /// </summary>
        public string getPredefinedSchedule3ButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 3";
                case "English":
                    return "Sequence 3";
                case "Russian":
                    return "График 3";
                case "Czech":
                    return "Harmonogram 3";
                case "French":
                    return "";
                default:
                    return "Harmonogram 3";
            }
        }

        /// <summary>
        /// The fourth fixed label, with the number 4 written into each literal.
        /// </summary>
        public string getPredefinedSchedule4ButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 4";
                case "English":
                    return "Sequence 4";
                case "Russian":
                    return "График 4";
                case "Czech":
                    return "Harmonogram 4";
                case "French":
                    return "";
                default:
                    return "Harmonogram 4";
            }
        }

        /// <summary>
        /// The fifth and last fixed label, with the number 5 written into each literal.
        /// </summary>
        public string getPredefinedSchedule5ButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 5";
                case "English":
                    return "Sequence 5";
                case "Russian":
                    return "График 5";
                case "Czech":
                    return "Harmonogram 5";
                case "French":
                    return "";
                default:
                    return "Harmonogram 5";
            }
        }

        /// <summary>
        /// Returns the name of the Slovak language written in the language passed in: "English"
        /// gives "Slovak" and "Russian" gives "Словацкий". The argument is the display language,
        /// not the language being named.
        /// </summary>
        public string getSlovakLanguageText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Slovenský";
                case "English":
                    return "Slovak";
                case "Russian":
                    return "Словацкий";
                case "Czech":
                    return "Slovenský";
                case "French":
                    return "";
                default:
                    return "Slovenský";

            }
        }

        /// <summary>
        /// Uses the same scheme for English. Slovak and Czech both return "Anglický".
        /// </summary>
        public string getEnglishLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Anglický";
                case "English":
                    return "English";
                case "Russian":
                    return "Английский";
                case "Czech":
                    return "Anglický";
                case "French":
                    return "";
                default:
                    return "Anglický";
            }
        }

        /// <summary>
        /// Uses the same scheme for Russian. The Russian case names its own language in Russian.
        /// </summary>
        public string getRussianLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ruský";
                case "English":
                    return "Russian";
                case "Russian":
                    return "Русский";
                case "Czech":
                    return "Ruský";
                case "French":
                    return "";
                default:
                    return "Ruský";

            }
        }

        /// <summary>
        /// Uses the same scheme for Czech. Slovak and Czech share the spelling "Český".
        /// </summary>
        public string getCzechLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Český";
                case "English":
                    return "Czech";
                case "Russian":
                    return "Чешский";
                case "Czech":
                    return "Český";
                case "French":
                    return "";
                default:
                    return "Český";

            }
        }

        /// <summary>
        /// Returns the watt symbol. Only Russian uses Cyrillic letters, and the other cases except
        /// French return "W".
        /// </summary>
        public string getWattSymbol(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "W";
                case "English":
                    return "W";
                case "Russian":
                    return "Вт";
                case "Czech":
                    return "W";
                case "French":
                    return "";
                default:
                    return "W";
            }
        }

        /// <summary>
        /// Returns the kilowatt symbol with the same split: Cyrillic in Russian and "kW" in the
        /// other cases except French.
        /// </summary>
        public string getkiloWattSymbol(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "kW";
                case "English":
                    return "kW";
                case "Russian":
                    return "кВт";
                case "Czech":
                    return "kW";
                case "French":
                    return "";
                default:
                    return "kW";
            }
        }

        /// <summary>
        /// Unmatched language names get "Start" rather than the Slovak case's "Štart".
        /// </summary>
        public string getStartText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Štart";
                case "English":
                    return "Start";
                case "Russian":
                    return "Старт";
                case "Czech":
                    return "Start";
                case "French":
                    return "";
                default:
                    return "Start";
            }
        }

        /// <summary>
        /// Returns "Stop" in every case but Russian and French.
        /// </summary>
        public string getStopText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Stop";
                case "English":
                    return "Stop";
                case "Russian":
                    return "Стоп";
                case "Czech":
                    return "Stop";
                case "French":
                    return "";
                default:
                    return "Stop";
            }
        }

        /// <summary>
        /// Inserts both deviceName and comPortName. comPortName.ToString() is called in every case
        /// but French, so a null port name throws NullReferenceException there instead of leaving a
        /// gap. With "COM4", English gives "Searching for &lt;deviceName&gt; device on port COM4".
        /// </summary>
        public string getMessageForDetectionOfDeviceEcoboxOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
                case "English":
                    return "Searching for " + deviceName + " device on port " + comPortName.ToString();
                case "Russian":
                    return "Поиск устройства " + deviceName + " на порту " + comPortName.ToString();
                case "Czech":
                    return "Hledaní zařízení " + deviceName + " na portu " + comPortName.ToString();
                case "French":
                    return "";
                default:
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
            }
        }

        /// <summary>
        /// Returns a fixed notice ending in "..." that gives no estimate of the duration.
        /// </summary>
        public string getMessageForThisActionMayTakeSeveralMinutes(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Táto akcia môže trvať niekoľko minút...";
                case "English":
                    return "This action may take several minutes...";
                case "Russian":
                    return "Выполнение может длиться несколько минут...";
                case "Czech":
                    return "Tato akce může trvat několik minut...";
                case "French":
                    return "";
                default:
                    return "Táto akcia môže trvať niekoľko minút...";
            }
        }

        /// <summary>
        /// Starts with a check mark, while the not-found messages start with "x ", so each line of
        /// a result list begins with its outcome. Like the search message it calls ToString on
        /// comPortName, so outside French the argument must not be null.
        /// </summary>
        public string getMessageForEcoboxDeviceFoundOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return "√ " + deviceName + " device found on port " + comPortName.ToString();
                case "Russian":
                    return "√ Устройство " + deviceName + " найдено на порту " + comPortName.ToString(); 
                case "Czech":
                    return "√ Zařízení " + deviceName + " nalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                default:
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
            }
        }

        /// <summary>
        /// Matches the found message but uses the "x " marker and negated wording, and calls
        /// comPortName.ToString() in the same way.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFoundOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
                case "English":
                    return "x " + deviceName + " device not found on port " + comPortName.ToString();
                case "Russian":
                    return "x Устройство " + deviceName + " не найдено на порту " + comPortName.ToString(); 
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                default:
                    return "x Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
            }
        }

        /// <summary>
        /// The port-free form of the not-found message. It reads only deviceName and keeps the "x "
        /// marker.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFound(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené.";
                case "English":
                    return "x " + deviceName + " device not found.";
                case "Russian":
                    return "x Устройство " + deviceName + " не найдено."; 
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno.";
                case "French":
                    return "";
                default:
                    return "x Zariadenie " + deviceName + " nenájdené.";
            }
        }

        /// <summary>
        /// deviceName appears three times in every case but French. The text asks the user to press
        /// Yes after connecting and No to continue without the unit, so it fits a dialog that
        /// offers exactly those two answers, and each language names the buttons in its own words.
        /// </summary>
        public string getMessageForRepeatEcoboxDeviceDetection(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Jednotka " + deviceName + " nebola nájdená, pripojte prosím jednotku " + deviceName + " do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojenej jednotky " + deviceName + " stlačte Nie.";
                case "English":
                    return deviceName + " device was not found, please connect " + deviceName + " device to USB port and press Yes. To continue without using " + deviceName + " device, press No.";
                case "Russian":
                    return "Устройство " + deviceName + " не найдено, подключите его пожалуйста, " + deviceName + " к порту USB и нажмите Да. Для работы без " + deviceName + " нажмите Нет."; 
                case "Czech":
                    return "Jednotka " + deviceName + " nebyla nalezena, připojte prosím jednotku " + deviceName + " do USB portu a potvrďte stlačením Ano. Pro pokračování bez připojené jednotky " + deviceName + " stiskněte Ne.";
                case "French":
                    return "";
                default:
                    return "Jednotka " + deviceName + " nebola nájdená, pripojte prosím jednotku " + deviceName + " do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojenej jednotky " + deviceName + " stlačte Nie.";
            }
        }

        /// <summary>
        /// Confirms that work continues without the unit and names the unit through deviceName.
        /// </summary>
        public string getMessageForContinueApplicationWithoutConnectedEcobox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
                case "English":
                    return "The application will continue without " + deviceName + " device connected.";
                case "Russian":
                    return "Работа ПО продолжится без соединения с " + deviceName + ".";
                case "Czech":
                    return "Aplikace bude pokračovat bez připojeného zařízení " + deviceName + ".";
                case "French":
                    return "";
                default:
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
            }
        }

        /// <summary>
        /// Every case but French starts with a space and wraps the text in parentheses, so it can
        /// be appended straight to a window title. remainingDays 5 in English gives " (Trial
        /// version - remaining day(s): 5)". French returns an empty string, so appending it leaves
        /// the title unchanged. No range check is made, so zero or a negative count is printed as
        /// given.
        /// </summary>
        public string getMessageForTrialVersionInTitleText(string language, int remainingDays)
        {
            switch(language)
            {
                case "Slovak":
                    return " (Skúšobná verzia - zostávajúci počet dní: " + remainingDays.ToString() + ")";
                case "English":
                    return " (Trial version - remaining day(s): " + remainingDays.ToString() + ")";
                case "Russian":
                    return " (Демо версия - остающиеся дни работы: " + remainingDays.ToString() + ")"; 
                case "Czech":
                    return " (Zkušební verze - zbývající počet dní: " + remainingDays.ToString() + ")";
                case "French":
                    return "";
                default:
                    return " (Skúšobná verzia - zostávajúci počet dní: " + remainingDays.ToString() + ")";
            }
        }

        /// <summary>
        /// Returns the title suffix for an expired trial, with the same leading space and
        /// parentheses as the days-remaining suffix.
        /// </summary>
        public string getMessageForTrialVersionExpiredInTitleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return " (Skúšobná verzia uplynula)";
                case "English":
                    return " (Trial version expired)";
                case "Russian":
                    return " (Срок работы Демо версии истек)"; 
                case "Czech":
                    return " (Zkušební verze uplynula)";
                case "French":
                    return "";
                default:
                    return " (Skúšobná verzia uplynula)";
            }
        }

        /// <summary>
        /// Returns the plain label form, without the leading space and parentheses of the title
        /// suffix.
        /// </summary>
        public string getMessageForTrialVersionLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skúšobná verzia";
                case "English":
                    return "Trial version";
                case "Russian":
                    return "Демо версия";
                case "Czech":
                    return "Zkušební verze";
                case "French":
                    return "";
                default:
                    return "Skúšobná verzia";
            }
        }

        /// <summary>
        /// Returns the plain label form of the expired notice, with no leading space.
        /// </summary>
        public string getMessageForTrialVersionLabelIfExpired(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skúšobná verzia uplynula";
                case "English":
                    return "Trial version expired";
                case "Russian":
                    return "Срок Демо версии истек";
                case "Czech":
                    return "Zkušební verze uplynula";
                case "French":
                    return "";
                default:
                    return "Skúšobná verzia uplynula";
            }
        }

        /// <summary>
        /// isBriletorVersion selects which program name the message carries. In the true branch the
        /// text says the program is already activated, and in the false branch only that it is
        /// activated. In the false branch the Russian case names a different program from the other
        /// cases.
        /// </summary>
        public string getMessageForActivatedEcoStreet2Application(string language)
        {
            if (this.isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Aplikácia EcoStreet 2 je už aktivovaná.";
                    case "English":
                        return "Application EcoStreet 2 is already activated.";
                    case "Russian":
                        return "ПО EcoStreet 2 уже активировано.";
                    case "Czech":
                        return "Aplikace EcoStreet 2 je již aktivována.";
                    case "French":
                        return "";
                    default:
                        return "Aplikácia EcoStreet 2 je už aktivovaná.";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Aplikácia Torvelor Partnight Programmer je aktivovaná.";
                    case "English":
                        return "Application Torvelor Partnight Programmer is activated.";
                    case "Russian":
                        return "ПО BRILETOR Partnight Programmer активировано.";
                    case "Czech":
                        return "Aplikace Torvelor Partnight Programmer je aktivována.";
                    case "French":
                        return "";
                    default:
                        return "Aplikácia Torvelor Partnight Programmer je aktivovaná.";
                }
            }
        }

        /// <summary>
        /// Points the user to the help and registration menu entries by writing their names into
        /// the text. Those names have to stay in step with getPomocnikToolStripMenuItemText and
        /// getRegistrationToolStripMenuItemText.
        /// </summary>
        public string getMessageForTrialLicenceValidityPeriodHasExpired(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Platnosť skúšobnej verzie aplikácie uplynula. Bližšie informácie získate po kliknutí na Pomocník->Registrácia.";
                case "English":
                    return "Trial licence period has expired. For more information, please click Help-> Registration.";
                case "Russian":
                    return "Срок действия Демо версии истёк. Более подробную информацию вы сможете получить в секции Помощь-> Регистрация."; 
                case "Czech":
                    return "Platnost zkušební verze aplikace uplynula. Bližší informace získáte po kliknutí na Nápověda-> Registrace.";
                case "French":
                    return "";
                default:
                    return "Platnosť skúšobnej verzie aplikácie uplynula. Bližšie informácie získate po kliknutí na Pomocník->Registrácia.";
            }
        }

        /// <summary>
        /// Advises running the program as administrator. Only the English case also explains how,
        /// by right-clicking the program icon.
        /// </summary>
        public string getMessageForProblemToWriteToRegistryDuringStartingApplication(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa problém pri spúšťaní aplikácie. Pre odstránenie tohto problému spustite aplikáciu ako administrátor.";
                case "English":
                    return "An error occured during program startup. Please run this program as Administrator (right click on program icon, run as administrator).";
                case "Russian":
                    return "Обнаружена проблема при запуске программы. Для ее устранения запустите программу как администратор."; 
                case "Czech":
                    return "Vyskytl se problém při spouštění aplikace. Pro odstranění tohoto problému spusťte aplikaci jako administrátor.";
                case "French":
                    return "";
                default:
                    return "Vyskytol sa problém pri spúšťaní aplikácie. Pre odstránenie tohto problému spustite aplikáciu ako administrátor.";
            }
        }

        /// <summary>
        /// Returns the title of the firmware version check. English speaks of the ballast's
        /// firmware, while the English text of getversionOfSoftwareLabelText speaks of the module's
        /// firmware.
        /// </summary>
        public string getTestVersionOfDemodulatorSoftwareText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Kontrola verzie softvéru demodulátora";
                case "English":
                    return "Ballast's firmware version check";
                case "Russian":
                    return "Проверка № версии ПО демодулятора"; 
                case "Czech":
                    return "Kontrola verze softwaru demodulátoru";
                case "French":
                    return "";
                default:
                    return "Kontrola verzie softvéru demodulátora";
            }
        }

        /// <summary>
        /// Returns the title of the check on the schedule's identification number.
        /// getExecuteTestButtonText holds the button text that runs it.
        /// </summary>
        public string getTestIdOfScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Kontrola identifikačného čísla harmonogramu";
                case "English":
                    return "Sequence's identification number check";
                case "Russian":
                    return "Проверка ID номера графика"; 
                case "Czech":
                    return "Kontrola identifikačního čísla harmonogramu";
                case "French":
                    return "";
                default:
                    return "Kontrola identifikačného čísla harmonogramu";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon, placed before a reported firmware version.
        /// </summary>
        public string getversionOfSoftwareLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Verzia softvéru demodulátora:";
                case "English":
                    return "Module's firmware version:";
                case "Russian":
                    return "№ версии ПО демодулятора:"; 
                case "Czech":
                    return "Verze softvéru demodulátora:";
                case "French":
                    return "";
                default:
                    return "Verzia softvéru demodulátora:";
            }
        }

        /// <summary>
        /// Returns the button text for running the identification-number check.
        /// </summary>
        public string getExecuteTestButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vykonať test ID harmonogramu";
                case "English":
                    return "Perform identification number check";
                case "Russian":
                    return "Произвести тест  № ID графика"; 
                case "Czech":
                    return "Vykonat test ID harmonogramu";
                case "French":
                    return "";
                default:
                    return "Vykonať test ID harmonogramu";
            }
        }

        /// <summary>
        /// Returns the button text for testing whether any schedule is present, not one with a
        /// particular ID.
        /// </summary>
        public string getTestPresenceOfAnyScheduleButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otestovať prítomnosť ľubovoľného harmonogramu";
                case "English":
                    return "Test the presence of any schedule";
                case "Russian":
                    return "Тест наличия какого либо графика"; 
                case "Czech":
                    return "Otestovat přítomnost libovolného harmonogramu";
                case "French":
                    return "";
                default:
                    return "Otestovať prítomnosť ľubovoľného harmonogramu";
            }
        }

        /// <summary>
        /// English returns "Close", and Russian shares its string with getHideButtonText.
        /// </summary>
        public string getCloseButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť";
                case "English":
                    return "Close";
                case "Russian":
                    return "Закрыть"; 
                case "Czech":
                    return "Ukončit";
                case "French":
                    return "";
                default:
                    return "Ukončiť";
            }
        }

        /// <summary>
        /// Returns the failure text for the check sequence. Most languages break the line with
        /// "\n", while Russian stays on one line.
        /// </summary>
        public string getMessageForInCorrectSentTestingSequenceForDemodulator(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie kontrolnej sekvencie zlyhalo.\nProsím, zopakujte kontrolu ešte raz.";
                case "English":
                    return "Sending a check sequence failed.\nPlease repeat the check again.";
                case "Russian":
                    return "Отправка контрольной последовательности была неуспешной. Повторите отправку."; 
                case "Czech":
                    return "Odeslání kontrolní sekvence zlyhalo.\nProsím, zopakujte kontrolu ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Odoslanie kontrolnej sekvencie zlyhalo.\nProsím, zopakujte kontrolu ešte raz.";

            }
        }

        /// <summary>
        /// Returns the success counterpart of the check-sequence failure text, as a single line.
        /// </summary>
        public string getMessageForCorrectSentTestingSequenceForDemodulator(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie kontrolnej sekvencie prebehlo úspešne.";
                case "English":
                    return "Sending a check sequence was successful.";
                case "Russian":
                    return "Отправка контрольной последовательности прошла успешно."; 
                case "Czech":
                    return "Odeslání kontrolní sekvence proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Odoslanie kontrolnej sekvencie prebehlo úspešne.";

            }
        }

        /// <summary>
        /// Returns the word for the tools menu ("Tools").
        /// </summary>
        public string getToolsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nástroje";
                case "English":
                    return "Tools";
                case "Russian":
                    return "Инструменты"; 
                case "Czech":
                    return "Nástroje";
                case "French":
                    return "";
                default:
                    return "Nástroje";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the schedule's name.
        /// </summary>
        public string getScheduleNameText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Názov harmonogramu:";
                case "English":
                    return "Sequence name:";
                case "Russian":
                    return "Название графика:"; 
                case "Czech":
                    return "Název harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Názov harmonogramu:";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the schedule's identification number. Russian
        /// abbreviates it.
        /// </summary>
        public string getScheduleIdLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Identifikačné číslo harmonogramu:";
                case "English":
                    return "Sequence identification number:";
                case "Russian":
                    return "№ ID графика:"; 
                case "Czech":
                    return "Identifikační číslo harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Identifikačné číslo harmonogramu:";
            }
        }

        /// <summary>
        /// Returns the title for the list of registered schedules. getExportEvidenceOfSchedulesText
        /// holds the shorter list name.
        /// </summary>
        public string getEvidenceOfSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "Records of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков"; 
                case "Czech":
                    return "Seznam registrovaných harmonogramov";
                case "French":
                    return "";
                default:
                    return "Zoznam registrovaných harmonogramov";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the schedule description.
        /// </summary>
        public string getScheduleDescriptionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Popis harmonogramu:";
                case "English":
                    return "Description of the sequence:";
                case "Russian":
                    return "Описание графика:"; 
                case "Czech":
                    return "Popis harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Popis harmonogramu:";
            }
        }

        /// <summary>
        /// Returns the button text for removing a schedule from the registered list.
        /// getMessageForQuestionForDeletingScheduleFromEvidence holds the confirmation question.
        /// </summary>
        public string getDeleteScheduleFromEvidenceButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť harmonogram";
                case "English":
                    return "Delete sequence";
                case "Russian":
                    return "Удалить график"; 
                case "Czech":
                    return "Odstránit harmonogram";
                case "French":
                    return "";
                default:
                    return "Odstrániť harmonogram";
            }
        }

        /// <summary>
        /// English gives "Save description".
        /// </summary>
        public string getChangeScheduleDescriptionButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť popis";
                case "English":
                    return "Save description";
                case "Russian":
                    return "Сохранить описание"; 
                case "Czech":
                    return "Uložit popis";
                case "French":
                    return "";
                default:
                    return "Uložiť popis";
            }
        }

        /// <summary>
        /// Returns a yes/no confirmation asking whether to remove the chosen schedule from the list
        /// of registered schedules.
        /// </summary>
        public string getMessageForQuestionForDeletingScheduleFromEvidence(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete odstrániť zvolený harmonogram zo zoznamu registrovaných harmonogramov?";
                case "English":
                    return "Are you sure that you want to delete the selected sequence from the list of registered sequences?";
                case "Russian":
                    return "Вы уверены в том, что хотите удалить выбранный график из списка зарегистрированных графиков?"; 
                case "Czech":
                    return "Jste si jistý, že chcete odstranit zvolený harmonogram ze seznamu registrovaných harmonogramů?";
                case "French":
                    return "";
                default:
                    return "Ste si istý, že chcete odstrániť zvolený harmonogram zo zoznamu registrovaných harmonogramov?";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon, placed before a choice of registered schedule.
        /// </summary>
        public string getSelectRegisteredScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vybrať registrovaný harmonogram:";
                case "English":
                    return "Select registered sequence:";
                case "Russian":
                    return "Выбрать зарегистрированный график:"; 
                case "Czech":
                    return "Vybrat registrovaný harmonogram:";
                case "French":
                    return "";
                default:
                    return "Vybrať registrovaný harmonogram:";
            }
        }

        /// <summary>
        /// Combines a refusal with a yes/no question about registering, so the answer to the dialog
        /// decides whether registration follows.
        /// </summary>
        public string getMessageForCannotInstallNotregisteredSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné inštalovať nezaregistrovaný harmonogram. Chcete zaregistrovať tento harmonogram?";
                case "English":
                    return "You can not install unregistered sequence. Do you want to register this sequence?";
                case "Russian":
                    return "Установка нерегистрированного графика не возможна. Хотите зарегистрировать данный график?"; 
                case "Czech":
                    return "Není možné instalovat nezaregistrovaný harmonogram. Chcete zaregistrovat tento harmonogram?";
                case "French":
                    return "";
                default:
                    return "Nie je možné inštalovať nezaregistrovaný harmonogram. Chcete zaregistrovať tento harmonogram?";
            }
        }

        /// <summary>
        /// Returns the title for schedule registration, "Sequence registration" in English.
        /// </summary>
        public string getScheduleRegistrationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Registrácia harmonogramu";
                case "English":
                    return "Sequence registration";
                case "Russian":
                    return "Регистрация графика"; 
                case "Czech":
                    return "Registrace harmonogramu";
                case "French":
                    return "";
                default:
                    return "Registrácia harmonogramu";
            }
        }

        /// <summary>
        /// Returns the same strings as getSaveButtonCountrySettingsText, kept as a separate copy.
        /// </summary>
        public string getSaveButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Сохранить";
                case "Czech":
                    return "Uložit";
                case "French":
                    return "";
                default:
                    return "Uložiť";
            }
        }

        /// <summary>
        /// Returns the notice for an empty registered list.
        /// getMessageForImmpossibleToTestVersionOfScheduBecauseOfEmptyListOfRegisteredSchedules is
        /// the variant tied to the version test.
        /// </summary>
        public string getMessageForEmptyListOfRegisteredSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov je prázdny.";
                case "English":
                    return "List of registered sequences is empty.";
                case "Russian":
                    return "Список регистрированных графиков пуст."; 
                case "Czech":
                    return "Seznam registrovaných harmonogramů je prázdný.";
                case "French":
                    return "";
                default:
                    return "Zoznam registrovaných harmonogramov je prázdny.";
            }
        }

        /// <summary>
        /// Refuses the version test and gives the empty registered list as the reason.
        /// </summary>
        public string getMessageForImmpossibleToTestVersionOfScheduBecauseOfEmptyListOfRegisteredSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné testovať verziu harmonogramu, keďže zoznam registrovaných harmonogramov je prázdny.";
                case "English":
                    return "It is not possible to test a version of the sequence, because list of registered sequences is empty.";
                case "Russian":
                    return "Тест версии графика невозможен, поскольку список регистрированных графиков пуст."; 
                case "Czech":
                    return "Není možné testovat verzi harmonogramu, protože seznam registrovaných harmonogramů je prázdný.";
                case "French":
                    return "";
                default:
                    return "Nie je možné testovať verziu harmonogramu, keďže zoznam registrovaných harmonogramov je prázdny.";
            }
        }

        /// <summary>
        /// Returns a status text ending in "..." while a ballast is awaited.
        /// getWaitingForInsertionOfNextBallastText is the form for the next unit.
        /// </summary>
        public string getWaitingForInsertionOfBallastText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čakanie na vloženie predradníka...";
                case "English":
                    return "Waiting for insertion of ballast...";
                case "Russian":
                    return "Пауза для подключения ЭПРА..."; 
                case "Czech":
                    return "Čekání na vložení předřadníku...";
                case "French":
                    return "";
                default:
                    return "Čakanie na vloženie predradníka...";
            }
        }

        /// <summary>
        /// Returns the status text for the pause before installation.
        /// getPauseDurationBeforeSendingScheduleText is the caption for the length of that pause.
        /// </summary>
        public string getBeforeInstallingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pauza pred inštaláciou harmonogramu";
                case "English":
                    return "Pause before installing sequence";
                case "Russian":
                    return "Пауза перед установкой графика"; 
                case "Czech":
                    return "Pauza před instalaci harmonogramu";
                case "French":
                    return "";
                default:
                    return "Pauza pred inštaláciou harmonogramu";
            }
        }

        /// <summary>
        /// The texts for the maximum command cover four stages: waiting (this method), sending,
        /// failure, and the button verb in getSendInstructionForMaximimText.
        /// </summary>
        public string getWaitingForSendingInstructionForMaximumText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čakanie na odoslanie príkazu pre maximum";
                case "English":
                    return "Waiting for sending instruction for maximum";
                case "Russian":
                    return "Ожидание отправки приказа максимум"; 
                case "Czech":
                    return "Čekání na odeslání příkazu pro maximum";
                case "French":
                    return "";
                default:
                    return "Čakanie na odoslanie príkazu pre maximum";
            }
        }

        /// <summary>
        /// Returns the failure stage of the maximum command. Unlike
        /// getMessageForIncorrectSentMaxCodeToPantheDuringAutomaticTesting, it has no advice line.
        /// </summary>
        public string getSendingInstructionForMaximumFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie príkazu pre maximum zlyhalo";
                case "English":
                    return "Sending instruction for maximum failed";
                case "Russian":
                    return "Сбой отправки приказа максимум"; 
                case "Czech":
                    return "Odeslání příkazu pro maximum selhalo";
                case "French":
                    return "";
                default:
                    return "Odoslanie príkazu pre maximum zlyhalo";
            }
        }

        /// <summary>
        /// Returns the sending stage of the maximum command, with no ellipsis.
        /// </summary>
        public string getSendingInstructionForMaximumText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie príkazu pre maximum";
                case "English":
                    return "Sending instruction for maximum";
                case "Russian":
                    return "Отправка приказа максимум"; 
                case "Czech":
                    return "Odesílání příkazu pro maximum";
                case "French":
                    return "";
                default:
                    return "Odosielanie príkazu pre maximum";
            }
        }

        /// <summary>
        /// Returns the status text saying the ballast is ready.
        /// </summary>
        public string getBallastIsReadyText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Predradník je pripravený";
                case "English":
                    return "Ballast is ready";
                case "Russian":
                    return "ЭПРА подготовлен"; 
                case "Czech":
                    return "Předřadník je pripravený";
                case "French":
                    return "";
                default:
                    return "Predradník je pripravený";
            }
        }

        /// <summary>
        /// Ends in an exclamation mark. The unit's name is literal in every case but French, so
        /// DeviceName has no effect on this text.
        /// </summary>
        public string getErrorInCommunicationWithUnitECOBOXText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba v komunikácií s jednotkou ECOBOX!";
                case "English":
                    return "Error in communication with the unit ECOBOX!";
                case "Russian":
                    return "Сбой в коммуникации с блоком ECOBOX!"; 
                case "Czech":
                    return "Chyba v komunikaci s jednotkou ECOBOX!";
                case "French":
                    return "";
                default:
                    return "Chyba v komunikácií s jednotkou ECOBOX!";
            }
        }

        /// <summary>
        /// Returns the status text while installation is waiting to start.
        /// </summary>
        public string getWaitingForInstallingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čakanie na inštaláciu harmonogramu";
                case "English":
                    return "Waiting for sequence installing";
                case "Russian":
                    return "Ожидание установки графика"; 
                case "Czech":
                    return "Čekání na instalaci harmonogramu";
                case "French":
                    return "";
                default:
                    return "Čakanie na inštaláciu harmonogramu";
            }
        }

        /// <summary>
        /// Returns a progress text ending in "...". English speaks of sending data, while Slovak,
        /// Russian and Czech speak of installation.
        /// </summary>
        public string getInstallingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu...";
                case "English":
                    return "Sending sequence data...";
                case "Russian":
                    return "Установка графика..."; 
                case "Czech":
                    return "Instalace harmonogramu...";
                case "French":
                    return "";
                default:
                    return "Inštalácia harmonogramu...";
            }
        }

        /// <summary>
        /// Returns the success status. The Czech case speaks of sending rather than installation.
        /// </summary>
        public string getInstallingScheduleWasSuccessfulText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu bolo úspešné";
                case "English":
                    return "Sequence installation was successful";
                case "Russian":
                    return "Установка графика прошла успешно"; 
                case "Czech":
                    return "Odeslání harmonogramu bylo úspěšné";
                case "French":
                    return "";
                default:
                    return "Inštalácia harmonogramu bolo úspešné";
            }
        }

        /// <summary>
        /// Returns the progress text for the power-input check that follows installation.
        /// </summary>
        public string getPowerConsumptionCheckAfterSequenceInstallationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Kontrola príkonu po inštalácii harmonogramu...";
                case "English":
                    return "Power consumption check after sequence installation...";
                case "Russian":
                    return "Проверка входной мощности после установки графика...";
                case "Czech":
                    return "Kontrola příkonu po instalaci harmonogramu ...";
                case "French":
                    return "";
                default:
                    return "Kontrola príkonu po inštalácii harmonogramu...";
            }
        }

        /// <summary>
        /// Slovak, Czech and the default match getSequenceInstallationFailedText exactly, while
        /// English and Russian differ.
        /// </summary>
        public string getSequenceDataSendingFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu zlyhala";
                case "English":
                    return "Installing of sequence failed";
                case "Russian":
                    return "Сбой установки графика"; 
                case "Czech":
                    return "Instalace harmonogramu selhala";
                case "French":
                    return "";
                default:
                    return "Inštalácia harmonogramu zlyhala";
            }
        }

        /// <summary>
        /// Returns the success status in the past tense.
        /// </summary>
        public string getSequenceWasSuccessfullyInstalledText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram bol úspešne nainštalovaný";
                case "English":
                    return "Sequence was successfully installed";
                case "Russian":
                    return "График успешно установлен"; 
                case "Czech":
                    return "Harmonogram bol úspěšně nainstalován";
                case "French":
                    return "";
                default:
                    return "Harmonogram bol úspešne nainštalovaný";
            }
        }

        /// <summary>
        /// Returns the failure status; getSequenceDataSendingFailedText holds the near-identical
        /// set.
        /// </summary>
        public string getSequenceInstallationFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu zlyhala";
                case "English":
                    return "Sequence installation failed";
                case "Russian":
                    return "Сбой загрузки графика"; 
                case "Czech":
                    return "Instalace harmonogramu selhala";
                case "French":
                    return "";
                default:
                    return "Inštalácia harmonogramu zlyhala";
            }
        }

        /// <summary>
        /// Returns the status text while waiting for the ballast to be taken out.
        /// </summary>
        public string getWaitingForTakingOutOfBallastText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čakanie na vybratie predradníka";
                case "English":
                    return "Waiting for taking out of ballast";
                case "Russian":
                    return "Пауза для отключения ЭПРА"; 
                case "Czech":
                    return "Čekání na vyjmutí předřadníku";
                case "French":
                    return "";
                default:
                    return "Čakanie na vybratie predradníka";
            }
        }

        /// <summary>
        /// Returns the status text for the next ballast, without the ellipsis used for the first
        /// one.
        /// </summary>
        public string getWaitingForInsertionOfNextBallastText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čakanie na vloženie ďalšieho predradníka";
                case "English":
                    return "Waiting for insertion of next ballast";
                case "Russian":
                    return "Пауза для подключения следующего ЭПРА"; 
                case "Czech":
                    return "Čekání na vložení dalšího předřadníku";
                case "French":
                    return "";
                default:
                    return "Čakanie na vloženie ďalšieho predradníka";
            }
        }

        /// <summary>
        /// Every case but French ends in ": " with a trailing space, so a number and unit can be
        /// appended directly, e.g. "Measured power consumption: " + "38" + " " +
        /// getWattSymbol("English").
        /// </summary>
        public string getMeasuredPowerConsumptionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nameraný príkon: ";
                case "English":
                    return "Measured power consumption: ";
                case "Russian":
                    return "Входная мощность: "; 
                case "Czech":
                    return "Naměřený příkon: ";
                case "French":
                    return "";
                default:
                    return "Nameraný príkon: ";
            }
        }

        /// <summary>
        /// Returns the button phrase for sending the maximum command.
        /// </summary>
        public string getSendInstructionForMaximimText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslať príkaz pre maximum";
                case "English":
                    return "Send instruction for maximum";
                case "Russian":
                    return "Отправить приказ максимум"; 
                case "Czech":
                    return "Odeslat příkaz pro maximum";
                case "French":
                    return "";
                default:
                    return "Odoslať príkaz pre maximum";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the lowest power input that allows installation
        /// to start.
        /// </summary>
        public string getMinimalPowerInputForStartingSendingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Minimálna hodnota príkonu pre začatie inštalácie harmonogramu:";
                case "English":
                    return "Minimum power input value to start installing of sequence:";
                case "Russian":
                    return "Мин. входная мощность для начала установки графика:"; 
                case "Czech":
                    return "Minimální hodnota příkonu pro zahájení instalace harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Minimálna hodnota príkonu pre začiatok inštalácie harmonogramu:";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the highest power input after a successful
        /// installation.
        /// </summary>
        public string getMaximalPowerInputForSuccessfulSentScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Maximálna hodnota príkonu po úspešej inštalácii harmonogramu:";
                case "English":
                    return "Maximum power input value after successfully installing sequence:";
                case "Russian":
                    return "Макс. входная мощность после успешной установки графика:"; 
                case "Czech":
                    return "Maximální hodnota příkonu po úspešej inštaláci harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Maximálna hodnota príkonu po úspešej instalaci harmonogramu:";
            }
        }

        /// <summary>
        /// Returns a caption for the pause length before installation. It carries no unit, so the
        /// unit has to be shown elsewhere.
        /// </summary>
        public string getPauseDurationBeforeSendingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dĺžka pauzy pred inštaláciou harmonogramu:";
                case "English":
                    return "Pause duration before installing sequence:";
                case "Russian":
                    return "Длина паузы перед установкой графика:"; 
                case "Czech":
                    return "Délka pauzy před instalací harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Dĺžka pauzy pred inštaláciou harmonogramu:";
            }
        }

        /// <summary>
        /// Returns the matching caption for the pause after installation, also without a unit.
        /// </summary>
        public string getPauseDurationAfterSendingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dĺžka pauzy po inštalácii harmonogramu:";
                case "English":
                    return "Pause duration after installing sequence:";
                case "Russian":
                    return "Длина паузы после установки графика:"; 
                case "Czech":
                    return "Délka pauzy po instalaci harmonogramu:";
                case "French":
                    return "";
                default:
                    return "Dĺžka pauzy po inštalácii harmonogramu:";
            }
        }

        /// <summary>
        /// Returns a caption ending in a colon for the count of installed schedules.
        /// </summary>
        public string getNumberOfSentSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Počet inštalovaných harmonogramov:";
                case "English":
                    return "Number of installed sequences:";
                case "Russian":
                    return "Кол-во установленных графиков:"; 
                case "Czech":
                    return "Počet instalovaných harmonogramů:";
                case "French":
                    return "";
                default:
                    return "Počet inštalovaných harmonogramov:";
            }
        }

        /// <summary>
        /// Returns the title for automatic installation of a schedule.
        /// </summary>
        public string getAutomaticSendingOfScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Automatická inštalácia harmonogramu";
                case "English":
                    return "Automatic installation of sequence";
                case "Russian":
                    return "Автоматическая установка графика"; 
                case "Czech":
                    return "Automatická instalace harmonogramu";
                case "French":
                    return "";
                default:
                    return "Automatické inštalácia harmonogramu";
            }
        }

        /// <summary>
        /// Returns two sentences: the failure itself, then that saving into the registered list did
        /// not succeed.
        /// </summary>
        public string getRegistrationFailedMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Registrácia harmonogramu bola neúspešná. Nepodarilo sa uložiť harmonogram medzi registrované harmonogramy.";
                case "English":
                    return "Sequence registration was not successful. Failed to save the sequence into registered sequences.";
                case "Russian":
                    return "Регистрация графика не была успешной. График не удалось сохранить в списке регистрированных графиков."; 
                case "Czech":
                    return "Registrace harmonogramu byla neúspěšná. Nepodařilo se uložit harmonogram mezi registrované harmonogramy.";
                case "French":
                    return "";
                default:
                    return "Registrácia harmonogramu bola neúspešná. Nepodarilo sa uložiť harmonogram medzi registrované harmonogramy.";
            }
        }

        /// <summary>
        /// Tells the user to insert the next ballast and continue. The Russian case adds an
        /// alternative noun in parentheses.
        /// </summary>
        public string getInsertNextBallastLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vložte ďalší predradník a pokračujte v inštalácii harmonogramu";
                case "English":
                    return "Insert next ballast and continue with the schedule installation";
                case "Russian":
                    return "Подсоедините следующий ЭПРА(драйвер) и продолжте установку графика"; 
                case "Czech":
                    return "Vložte další předřadník a pokračujte v instalaci harmonogramu";
                case "French":
                    return "";
                default:
                    return "Vložte ďalší predradník a pokračujte v inštalácii harmonogramu";
            }
        }

        /// <summary>
        /// This overload takes portName. It reports that the unit on that port is missing or its
        /// port is in use, then asks to connect the unit, with deviceName appearing twice. The
        /// one-argument overload of the same name returns an unrelated refusal about unregistered
        /// schedules, so the number of arguments decides which message a caller gets.
        /// </summary>
        public string getMessageForErrorOpeningPortBeforeStartingAutomaticSending(string language, string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie BRILETOR " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia.\nPre spustenie režimu automatického inštalovania harmonogramu pripojte zariadenie BRILETOR " + deviceName + " k počítaču.";
                case "English":
                    return "Device BRILETOR " + deviceName + " on port " + portName + " not found or the appropriate COM port is used by another device or application.\nTo start the automatic installation of sequences connect the device BRILETOR " + deviceName + " to the computer.";
                case "Russian":
                    return "Устройство BRILETOR " + deviceName + " на порту " + portName + " небыло найдено или данный СОМ порт используется другим устройством или программой.\nДля запуска режима автоматической установки графика подключите устройство BRILETOR " + deviceName + " к компьютеру."; 
                case "Czech":
                    return "Zařízení BRILETOR " + deviceName + " na portu " + portName + " nebylo nalezeno nebo příslušný COM port využívá jiné zařízení čí aplikace.\nPro spuštění režimu automatického instalovaní harmonogramu připojte zařízení BRILETOR " + deviceName + " k počítači.";
                case "French":
                    return "";
                default:
                    return "Zariadenie BRILETOR " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia.\nPre spustenie režimu automatického inštalovania harmonogramu pripojte zariadenie BRILETOR " + deviceName + " k počítaču.";
                    
            }
        }

        /// <summary>
        /// This one-argument overload returns text about unregistered schedules, not about ports.
        /// Calling it where the port message is meant still compiles, because only the parameter
        /// list tells the two apart.
        /// </summary>
        public string getMessageForErrorOpeningPortBeforeStartingAutomaticSending(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné spustiť automatickú inštaláciu harmonogramu pre neregistrovaný harmonogram. Prosím, zaregistrujte aktuálny harmonogram alebo vyberte registrovaný harmonogram.";
                case "English":
                    return "It is not possible to run an automatic installation of sequence for unregistered sequence. Please register the current sequence or select registered sequence.";
                case "Russian":
                    return  "Автоматический запуск установки невозможен из-за нерегистрированного графика. Пожалуйста,сохраните данный график или выберите ранее регистрированный.";
                case "Czech":
                    return "Není možné spustit automatické odesílání harmonogramů pro neregistrovaný harmonogram. Prosím, zaregistrujte aktuální harmonogram nebo vyberte registrovaný harmonogram.";
                case "French":
                    return "";
                default:
                    return "Nie je možné spustiť automatickú inštaláciu harmonogramu pre neregistrovaný harmonogram. Prosím, zaregistrujte aktuálny harmonogram alebo vyberte registrovaný harmonogram.";
            }
        }

        /// <summary>
        /// Refuses to install or register once the registered list is full. No count is included.
        /// </summary>
        public string getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné inštalovať ani zaregistrovať harmonogram, keďže bol prekročený maximálny možný počet registrovaných harmonogramov.";
                case "English":
                    return "It is not possible to install or register sequence because of exceeded the maximum number of registered sequences.";
                case "Russian":
                    return " Установить или сохранить график не является возможным из за превышения предельно допустимого количества регистрированных графиков."; 
                case "Czech":
                    return "Není možné instalovat ani zaregistrovat harmonogram, protože byl překročen maximální možný počet registrovaných harmonogramů.";
                case "French":
                    return "";
                default:
                    return "Nie je možné inštalovať ani zaregistrovať harmonogram, keďže bol prekročený maximálny možný počet registrovaných harmonogramov.";
            }
        }

        /// <summary>
        /// Returns the action text for erasing the schedule held in the ballast.
        /// </summary>
        public string getEraseScheduleFromLamp(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazať harmonogram vo svietidle";
                case "English":
                    return "Erase sequence in the ballast";
                case "Russian":
                    return "Удалить график из светильника"; 
                case "Czech":
                    return "Vymazat harmonogram ve svítidle";
                case "French":
                    return "";
                default:
                    return "Vymazať harmonogram vo svietidle";
            }
        }

        /// <summary>
        /// Returns the caption for the country of installation. No list of countries is held in
        /// this class.
        /// </summary>
        public string getCountryOfInstallationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Krajina:";
                case "English":
                    return "Country of   installation:";
                case "Russian":
                    return "Страна:";
                case "Czech":
                    return "Země";
                case "French":
                    return "";
                default:
                    return "Krajina:";
            }
        }

        /// <summary>
        /// Returns a caption with the minute unit in brackets, e.g. "Offset of midnight [min]:".
        /// </summary>
        public string getOffsetOfMidnightText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Posun stredu noci[min]:";
                case "English":
                    return "Offset of midnight [min]:";
                case "Russian":
                    return "Сдвиг полуночи (мин.):";
                case "Czech":
                    return "Posun středu noci[min]:";
                case "French":
                    return "";
                default:
                    return "Posun stredu noci[min]:";
            }
        }

        /// <summary>
        /// Returns the window title for the country settings.
        /// </summary>
        public string getCountrySettingsFormName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie krajiny";
                case "English":
                    return "Country of installation settings";
                case "Russian":
                    return "Выбор страны"; 
                case "Czech":
                    return "Nastavení země";
                case "French":
                    return "";
                default:
                    return "Nastavenie krajiny";
            }
        }

        /// <summary>
        /// Returns a caption saying that the chosen country is set when the application starts.
        /// </summary>
        public string getCountryChoosingLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
                case "English":
                    return "Select a country of installation which is set on applications startup:";
                case "Russian":
                    return "Выбор названия страны после открытия программы:"; 
                case "Czech":
                    return "Výběr země, která se nastaví při zapnutí aplikace:";
                case "French":
                    return "";
                default:
                    return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
            }
        }

        /// <summary>
        /// Returns the same strings as getSaveButtonText, kept as a separate copy.
        /// </summary>
        public string getSaveButtonCountrySettingsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Сохранить";
                case "Czech":
                    return "Uložit";
                case "French":
                    return "";
                default:
                    return "Uložiť";
            }
        }

        /// <summary>
        /// Returns the same strings as getCancelButtonText, kept as a separate copy.
        /// </summary>
        public string getCancelButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zrušiť";
                case "English":
                    return "Cancel";
                case "Russian":
                    return "Отменить";
                case "Czech":
                    return "Zrušit";
                case "French":
                    return "";
                default:
                    return "Zrušiť";
            }
        }

        /// <summary>
        /// Returns the failure notice for PDF export, with no detail of the error.
        /// </summary>
        public string unexpectedErrorDuringExportingToPDFMessage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastal neočakávaný problém pri exportovaní obrázka schémy do PDF.";
                case "English":
                    return "Export to PDF failed due to unexpected error.";
                case "Russian":
                    return "Возникла неожиданная проблема при экспорте схемы в PDF формат.";
                case "Czech":
                    return "Nastal neočekávaný problém při exportování obrázku schématu do PDF.";
                case "French":
                    return "";
                default:
                    return "Nastal neočakávaný problém pri exportovaní obrázka schémy do PDF.";
            }
        }

        /// <summary>
        /// Returns a yes/no warning that importing replaces the current list of registered
        /// schedules.
        /// </summary>
        public string infoBeforeImportingEvidenceOfSchedulesMessage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Importovaním zoznamu registrovaných harmonogramov sa vymaže Váš aktuálny zoznam. Chcete pokračovať?";
                case "English":
                    return "Importing a list of registered sequences will remove your current list. Do you want to continue?";
                case "Russian":
                    return "Импортом списка созданных графиков будет удален Ваш актуальный список. Хотите продолжить?"; 
                case "Czech":
                    return "Importem seznamu registrovaných harmonogramů se vymaže Váš aktuální seznam. Chcete pokračovat?";
                case "French":
                    return "";
                default:
                    return "Importovaním zoznamu registrovaných harmonogramov sa vymaže Váš aktuálny zoznam. Chcete pokračovať?";
            }
        }

        /// <summary>
        /// Returns the dialog title for choosing a folder when exporting the registered list.
        /// </summary>
        public string getExportEvidenceOfSchedulesDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť zoznam registrovaných harmonogramov.";
                case "English":
                    return "Select a folder to save the list of registered sequences.";
                case "Russian":
                    return "Выберите папку в которой должен хранится список созданных графиков."; 
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit seznam registrovaných harmonogramů.";
                case "French":
                    return "";
                default:
                    return "Zvoľte adresár, do ktorého sa má uložiť zoznam registrovaných harmonogramov.";
            }
        }

        /// <summary>
        /// Returns the dialog title for choosing a registered-list file to load.
        /// </summary>
        public string getImportEvidenceOfSchedulesDialog(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Vyberte zoznam registrovaných harmonogramov, ktorý sa má načítať.";
                case "English":
                    return "Select the list of registered sequences to load.";
                case "Russian":
                    return "Выберите список регистрированных графиков, который должен загрузиться."; 
                case "Czech":
                    return "Vyberte seznam registrovaných harmonogramů, který se má načíst.";
                case "French":
                    return "";
                default:
                    return "Vyberte zoznam registrovaných harmonogramov, ktorý sa má načítať.";
            }
        }

        /// <summary>
        /// Returns a FileDialog filter in description|pattern form, with the single pattern for the
        /// registered-list extension.
        /// </summary>
        public string getFilterForListOfRegisteredSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov (*.lrs)|*.lrs";
                case "English":
                    return "List of registered sequences (*.lrs)|*.lrs";
                case "Russian":
                    return "Список регистрированных графиков (*.lrs)|*.lrs";
                case "Czech":
                    return "Seznam registrovaných harmonogramů (*.lrs)|*.lrs";
                case "French":
                    return "";
                default:
                    return "Zoznam registrovaných harmonogramov (*.lrs)|*.lrs";
            }
        }

        /// <summary>
        /// Returns a default file name with no spaces and no extension.
        /// </summary>
        public string exportListOfRegisteredSchedulesDefaultName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ZoznamRegistrovanýchHarmonogramov";
                case "English":
                    return "ListOfRegisteredSequences";
                case "Russian":
                    return "Списокрегистрированныхграфиков"; 
                case "Czech":
                    return "SeznamRegistrovanýchHarmonogramů";
                case "French":
                    return "";
                default:
                    return "ZoznamRegistrovanýchHarmonogramov";
            }
        }

        /// <summary>
        /// Returns the dialog title for choosing a folder when saving the schedule as PDF.
        /// </summary>
        public string getExportSequenceToPDFDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram vo formáte PDF.";
                case "English":
                    return "Select a folder to save the sequence in PDF format.";
                case "Russian":
                    return "Выберите папку в которой будет график сохранен в формате PDF."; 
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit harmonogram ve formátu PDF.";
                case "French":
                    return "";
                default:
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram vo formáte PDF.";
            }
        }

        /// <summary>
        /// Returns a FileDialog filter for .pdf files in description|pattern form.
        /// </summary>
        public string getFilterForPDFText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "PDF súbor (*.pdf)|*.pdf";
                case "English":
                    return "PDF file (*.pdf)|*.pdf";
                case "Russian":
                    return "PDF файл (*.pdf)|*.pdf";
                case "Czech":
                    return "PDF súbor (*.pdf)|*.pdf";
                case "French":
                    return "";
                default:
                    return "PDF súbor (*.pdf)|*.pdf";
            }
        }

        /// <summary>
        /// Returns the menu text for exporting the schedule to PDF.
        /// </summary>
        public string getExportToPdfText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram do PDF";
                case "English":
                    return "Sequence to PDF";
                case "Russian":
                    return "Сохранить график в PDF";
                case "Czech":
                    return "Harmonogram do PDF";
                case "French":
                    return "";
                default:
                    return "Harmonogram do PDF";
            }
        }

        /// <summary>
        /// Returns the same strings as getImportEvidenceOfSchedulesText, kept as a separate copy.
        /// </summary>
        public string getExportEvidenceOfSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "List of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков"; 
                case "Czech":
                    return "Seznam registrovaných harmonogramů";
                case "French":
                    return "";
                default:
                    return "Zoznam registrovaných harmonogramov";
            }
        }

        /// <summary>
        /// A copy of the export list name. getImportText supplies the verb.
        /// </summary>
        public string getImportEvidenceOfSchedulesText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "List of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков"; 
                case "Czech":
                    return "Seznam registrovaných harmonogramů";
                case "French":
                    return "";
                default:
                    return "Zoznam registrovaných harmonogramov";
            }
        }

        /// <summary>
        /// Returns the verb for importing ("Import").
        /// </summary>
        public string getImportText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Importovať";
                case "English":
                    return "Import";
                case "Russian":
                    return "Импорт";
                case "Czech":
                    return "Importovat";
                case "French":
                    return "";
                default:
                    return "Importovať";
            }
        }

        /// <summary>
        /// Returns the verb for exporting ("Export").
        /// </summary>
        public string getExportText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Exportovať";
                case "English":
                    return "Export";
                case "Russian":
                    return "Экспорт";
                case "Czech":
                    return "Exportovat";
                case "French":
                    return "";
                default:
                    return "Exportovať";
            }
        }

        /// <summary>
        /// Returns the verb for printing ("Print").
        /// </summary>
        public string getPrintText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Tlačiť";
                case "English":
                    return "Print";
                case "Russian":
                    return "Печать";
                case "Czech":
                    return "Tisknout";
                case "French":
                    return "";
                default:
                    return "Tlačiť";
            }
        }

        /// <summary>
        /// Returns the verb for resuming. getPauseText holds the opposite verb.
        /// </summary>
        public string getContinueText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Pokračovať";
                case "English":
                    return "Continue";
                case "Russian":
                    return "Продолжить";
                case "Czech":
                    return "Pokračovat";
                case "French":
                    return "";
                default:
                    return "Pokračovať";
            }
        }

        /// <summary>
        /// Returns the verb for pausing. getContinueText holds the opposite verb.
        /// </summary>
        public string getPauseText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Pozastaviť";
                case "English":
                    return "Pause";
                case "Russian":
                    return "Приостановить";
                case "Czech":
                    return "Pozastavit";
                case "French":
                    return "";
                default:
                    return "Pozastaviť";
            }
        }

        /// <summary>
        /// Returns the status text saying no country is selected.
        /// </summary>
        public string getNoCountrySelectedText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Žiadna zvolená krajina";
                case "English":
                    return "No country selected";
                case "Russian":
                    return "Не выбрана страна";
                case "Czech":
                    return "Žádná zvolená krajina";
                case "French":
                    return "";
                default:
                    return "Žiadna zvolená krajina";
            }
        }

        /// <summary>
        /// Returns a status that nothing is connected. English speaks of a ballast, while the other
        /// languages except French speak of a load.
        /// </summary>
        public string getNotPluggedLampText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Nepripojená záťaž";
                case "English":
                    return "No ballast connected";
                case "Russian":
                    return "Нет нагрузки";
                case "Czech":
                    return "Nepřipojena zátěž";
                case "French":
                    return "";
                default:
                    return "Nepripojená záťaž";
            }
        }

        /// <summary>
        /// Returns the caption for the type of code word, without a trailing colon.
        /// </summary>
        public string getCodeWordTypeText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Typ kódového slova";
                case "English":
                    return "Type of codeword";
                case "Russian":
                    return "Тип кодового слова";
                case "Czech":
                    return "Typ kódového slova";
                case "French":
                    return "";
                default:
                    return "Typ kódového slova";
            }
        }

        /// <summary>
        /// Returns the noun for ballast. The Russian case adds an alternative noun in parentheses.
        /// </summary>
        public string getPredradnikText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Predradník";
                case "English":
                    return "Ballast";
                case "Russian":
                    return "ЭПРА(драйвер)";
                case "Czech":
                    return "Předřadník";
                case "French":
                    return "";
                default:
                    return "Predradník";
            }
        }

        /// <summary>
        /// Returns the menu text for applying the DALI conversion table. getUsedDaliTableLabelText
        /// is the label saying the table is in use.
        /// </summary>
        public string getUseDaliToolStripMenuItemText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Použiť DALI prevodovú tabuľku";
                case "English":
                    return "Apply DALI conversion table";
                case "Russian":
                    return "Использовать таблицу DALI";
                case "Czech":
                    return "Použít DALI převodovou tabulku";
                case "French":
                    return "";
                default:
                    return "Použiť DALI prevodovú tabuľku";
            }
        }

        /// <summary>
        /// Returns the label saying the DALI conversion table is in use.
        /// </summary>
        public string getUsedDaliTableLabelText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Používate DALI prevodovú tabuľku";
                case "English":
                    return "Applied DALI conversion table";
                case "Russian":
                    return "Используете таблицу DALI";
                case "Czech":
                    return "Používáte DALI převodovou tabulku";
                case "French":
                    return "";
                default:
                    return "Používate DALI prevodovú tabuľku";
            }
        }

        /// <summary>
        /// Returns a caption with a percent unit for how much the schedule adapts. The
        /// before-midnight and after-midnight methods label its two parts.
        /// </summary>
        public string getSunRiseSetKoeficientNumericUpDownLabelName(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Miera adaptívnosti harmonogramu (%):";
                case "English":
                    return "Sequence adaptation (%):";
                case "Russian":
                    return "Гибкость графика (%):";
                case "Czech":
                    return "Míra adaptívnosti harmonogramu (%):";
                case "French":
                    return "";
                default:
                    return "Miera adaptívnosti harmonogramu (%):";
            }
        }

        /// <summary>
        /// Returns the caption for the part before 24h, e.g. "Before 24h:".
        /// </summary>
        public string getSunRiseSetKoeficientBeforeMidnightLabelName(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Pred 24h:";
                case "English":
                    return "Before 24h:";
                case "Russian":
                    return "До 24h:";
                case "Czech":
                    return "Před 24h:";
                case "French":
                    return "";
                default:
                    return "Pred 24h:";
            }
        }

        /// <summary>
        /// Returns the caption for the part after 24h, the partner of the before-midnight caption.
        /// </summary>
        public string getSunRiseSetKoeficientAfterMidnightLabelName(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Po 24h:";
                case "English":
                    return "After 24h";
                case "Russian":
                    return "После 24h:";
                case "Czech":
                    return "Po 24h:";
                case "French":
                    return "";
                default:
                    return "Po 24h:";
            }
        }

        /// <summary>
        /// Returns the title for constant light output.
        /// </summary>
        public string getCLOText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Konštantný svetelný tok";
                case "English":
                    return "Constant light output";
                case "Russian":
                    return "Константный световой поток";
                case "Czech":
                    return "Konstantní světelný tok";
                case "French":
                    return "";
                default:
                    return "Konštantný svetelný tok";
            }
        }

        /// <summary>
        /// Returns a caption with a percent unit for the initial power input.
        /// </summary>
        public string getStartPowerInputText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Začiatočný príkon [%]:";
                case "English":
                    return "Initial power input [%]:";
                case "Russian":
                    return "Начальная входная мощность [%]:";
                case "Czech":
                    return "Počáteční příkon [%]:";
                case "French":
                    return "";
                default:
                    return "Začiatočný príkon [%]:";
            }
        }

        /// <summary>
        /// Returns a caption with the year unit in brackets for the period until 100% power input
        /// is reached.
        /// </summary>
        public string getPeriodTo100percPowInlText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Obdobie pre dosiahnutie 100% príkonu [rok]:";
                case "English":
                    return "Period to achive 100% power input [year]:";
                case "Russian":
                    return "Срок достижения 100% входной мощности [лет]:";
                case "Czech":
                    return "Období pro dosažení 100% příkonu [rok]:";
                case "French":
                    return "";
                default:
                    return "Obdobie pre dosiahnutie 100% príkonu [rok]:";
            }
        }

        /// <summary>
        /// Returns the button verb for applying the constant light output settings.
        /// </summary>
        public string getSetCLOText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Nastaviť";
                case "English":
                    return "Set";
                case "Russian":
                    return "Настроить";
                case "Czech":
                    return "Nastavit";
                case "French":
                    return "";
                default:
                    return "Nastaviť";
            }
        }

        /// <summary>
        /// Returns the failure text for the constant light output settings, with "\n" before the
        /// retry request.
        /// </summary>
        public string getMessageForInCorrectSentCLOSettings(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Odoslanie nastavení pre konštantný svetelný tok zlyhalo.\nProsím, zopakujte odoslanie nastavení ešte raz.";
                case "English":
                    return "Sending of settings for constant light output failed.\nPlease repeat the sending of settings again.";
                case "Russian":
                    return "Сбой при отправке настроек константного светового потока.\nПожалуйста, повторите отправку настроек.";
                case "Czech":
                    return "Odeslání nastavení pro konstantní světelný tok selhalo.\nProsím, zopakujte odeslání nastavení ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Odoslanie nastavení pre konštantný svetelný tok zlyhalo.\nProsím, zopakujte odoslanie nastavení ešte raz.";
            }
        }

        /// <summary>
        /// Returns the single-line success counterpart of the constant light output failure text.
        /// </summary>
        public string getMessageForCorrectSentCLOSettings(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Odoslanie nastavení pre konštantný svetelný tok prebehlo úspešne.";
                case "English":
                    return "Sending of settings for constant light output was successful.";
                case "Russian":
                    return "Отправка настроек для константного светового потока прошла успешно.";
                case "Czech":
                    return "Odeslání nastavení pro konstantní světelný tok proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Odoslanie nastavení pre konštantný svetelný tok prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns the button verb for deactivating.
        /// </summary>
        public string getDeactivateCLOText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Deaktivovať";
                case "English":
                    return "Deactivate";
                case "Russian":
                    return "Деактивировать";
                case "Czech":
                    return "Deaktivovat";
                case "French":
                    return "";
                default:
                    return "Deaktivovať";
            }
        }

        /// <summary>
        /// Returns the title for the limit of maximal power input.
        /// </summary>
        public string getLimitOfMaxPowerInputText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Limit maximálneho príkonu";
                case "English":
                    return "Limit of maximal power input";
                case "Russian":
                    return "Лимит максимальной мощности";
                case "Czech":
                    return "Limit maximálního příkonu";
                case "French":
                    return "";
                default:
                    return "Limit maximálneho príkonu";
            }
        }

        /// <summary>
        /// Returns the caption form of the power limit, with a percent unit and a trailing colon.
        /// </summary>
        public string getLimitOfMaxPowerInputForSetLabelText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Limit maximálneho príkonu [%]:";
                case "English":
                    return "Limit of maximal power input [%]:";
                case "Russian":
                    return "Лимит максимальной мощности [%]:";
                case "Czech":
                    return "Limit maximálního příkonu [%]:";
                case "French":
                    return "";
                default:
                    return "Limit maximálneho príkonu [%]:";
            }
        }

        /// <summary>
        /// Returns the failure text for sending the power limit, with "\n" before the retry
        /// request.
        /// </summary>
        public string getMessageForInCorrectSentLimitOfMaxPowIn(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Odoslanie limitu maximálneho príkonu zlyhalo.\nProsím, zopakujte odoslanie ešte raz.";
                case "English":
                    return "Sending of limit of maximal power input failed.\nPlease repeat the sending again.";
                case "Russian":
                    return "Сбой при отправке лимита максимальной входной мощности.\nПожалуйста, повторите попытку.";
                case "Czech":
                    return "Odoslanie limitu maximálneho příkonu selhalo.\nProsím, zopakujte odeslání ještě jednou.";
                case "French":
                    return "";
                default:
                    return "Odoslanie limitu maximálneho príkonu zlyhalo.\nProsím, zopakujte odoslanie ešte raz.";
            }
        }

        /// <summary>
        /// Returns the single-line success counterpart of the power-limit failure text.
        /// </summary>
        public string getMessageForCorrectSentLimitOfMaxPowIn(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Odoslanie limitu maximálneho príkonu prebehlo úspešne.";
                case "English":
                    return "Sending of limit of maximal power input was successful.";
                case "Russian":
                    return "Отправка лимита максимальной входной мощности прошла успешно.";
                case "Czech":
                    return "Odoslanie limitu maximálneho příkonu proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Odoslanie limitu maximálneho príkonu prebehlo úspešne.";
            }
        }

        /// <summary>
        /// lampId follows "ID" after a space, so 7 gives "... assign ID 7 to the ballast?". The text warns that the ID goes to every connected ballast that has no ID
        /// yet.
        /// </summary>
        public string getConfirmationForAssigningOfIDText(string language, int lampId)
        {
            // French returns an empty string whatever lampId is. The other cases call
            // lampId.ToString(), which cannot fail for an int.
            switch(language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete predradníku priradiť ID " + lampId.ToString() + "? Priradenie daného ID bude aplikované na všetky pripojené predradníky, ktoré ešte nemajú priradené ID.";
                case "English":
                    return "Are you sure you want to assign ID " + lampId.ToString() + " to the ballast? Assigning of this ID will be applied to all connected ballasts that do not have assigned ID yet.";
                case "Russian":
                    return "Уверены в присвоении ID балласта " + lampId.ToString() + " Создание такого ID будет использовано для всех приключенных балластов не имеющих ID.";
                case "Czech":
                    return "Jste si jistý, že chcete předřadníku přiřadit ID " + lampId.ToString() + "? Přiřazení daného ID bude aplikováno na všechny připojené předřadníky, které ještě nemají přiřazené ID.";
                case "French":
                    return "";
                default:
                    return "Ste si istý, že chcete predradníku priradiť ID " + lampId.ToString() + "? Priradenie daného ID bude aplikované na všetky pripojené predradníky, ktoré ešte nemajú priradené ID.";
            }
        }

        /// <summary>
        /// Returns the success text for assigning an ID. The ID number is not included.
        /// </summary>
        public string getAssigningOfIDSuccessfulText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Priradenie ID prebehlo úspešne.";
                case "English":
                    return "Assigning of ID was successful.";
                case "Russian":
                    return "Assigning of ID was successful.";
                case "Czech":
                    return "Přiřazení ID proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Priradenie ID prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns the failure text with "\n" before the request to repeat the assignment.
        /// </summary>
        public string getAssigningOfIDFailedText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Priradenie ID zlyhalo.\nProsím zopakujte priradenie.";
                case "English":
                    return "Assigning of ID failed.\nPlease, repeat assigning of ID again.";
                case "Russian":
                    return "Присвоение ID неудалось.\nPlease, repeat assigning of ID again.";
                case "Czech":
                    return "Přiřazení ID selhalo.\nProsím zopakujte přiřazení.";
                case "French":
                    return "";
                default:
                    return "Priradenie ID zlyhalo.\nProsím zopakujte priradenie.";
            }
        }

        /// <summary>
        /// Inserts both numbers in order, so 3 and 7 in English give "Are you sure you want to
        /// change ballast ID 3 to ID 7 ?". French ignores both values.
        /// </summary>
        public string getConfirmationForChangingOfIDText(string language, int oldId, int newId)
        {
            switch(language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete zmeniť ID predradníka " + oldId.ToString() + " na ID " + newId.ToString() + " ?";
                case "English":
                    return "Are you sure you want to change ballast ID " + oldId.ToString() + " to ID " + newId.ToString() + " ?";
                case "Russian":
                    return "Уверены в замене ID балласта " + oldId.ToString() + " на ID " + newId.ToString() + " ?";
                case "Czech":
                    return "Jste si jistý, že chcete změnit ID předřadníka " + oldId.ToString() + " na ID " + newId.ToString() + " ?";
                case "French":
                    return "";
                default:
                    return "Ste si istý, že chcete zmeniť ID predradníka " + oldId.ToString() + " na ID " + newId.ToString() + " ?";
            }
        }

        /// <summary>
        /// Returns the failure text with "\n" before the request to repeat the change.
        /// </summary>
        public string getChangingOfIDFailedText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Zmena ID zlyhala.\nProsím zopakujte zmenu ID.";
                case "English":
                    return "Changing of ID failed.\nPlease, repeat changing of ID again.";
                case "Russian":
                    return "Замена ID неудачна\n Повторите замену ID.";
                case "Czech":
                    return "Změna ID zlyhala.\nProsím zopakujte změnu ID.";
                case "French":
                    return "";
                default:
                    return "Zmena ID zlyhala.\nProsím zopakujte zmenu ID.";
            }
        }

        /// <summary>
        /// Returns the success text for changing an ID. Neither ID is included.
        /// </summary>
        public string getChangingOfIDSuccessfulText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Zmena ID prebehlo úspešne.";
                case "English":
                    return "Changing of ID was successful.";
                case "Russian":
                    return "Changing of ID was successful.";
                case "Czech":
                    return "Změna ID proběhlo úspěšně.";
                case "French":
                    return "";
                default:
                    return "Zmena ID prebehlo úspešne.";
            }
        }

        /// <summary>
        /// Returns the button verb for assigning an ID.
        /// </summary>
        public string getAssigneIdButtonText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Priradiť";
                case "English":
                    return "Assign";
                case "Russian":
                    return "добавить";
                case "Czech":
                    return "Přiřadit";
                case "French":
                    return "";
                default:
                    return "Priradiť";
            }
        }

        /// <summary>
        /// oldId is concatenated directly, which in C# calls its ToString, so 12 gives "Change of
        /// ID 12 to ID:". The text ends in a colon, with the new ID expected after it.
        /// </summary>
        public string getChangeIdLabelText(string language, int oldId)
        {
            switch(language)
            {
                case "Slovak":
                    return "Zmena ID " + oldId + " na ID:";
                case "English":
                    return "Change of ID " + oldId + " to ID:";
                case "Russian":
                    return "Замена ID " + oldId + " на ID:";
                case "Czech":
                    return "Změna ID " + oldId + " na ID:";
                case "French":
                    return "";
                default:
                    return "Zmena ID " + oldId + " na ID:";
            }
        }

        /// <summary>
        /// Returns the button verb for applying the ID change.
        /// </summary>
        public string getExecuteChangeOfIdButtonText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Zmeniť";
                case "English":
                    return "Change";
                case "Russian":
                    return "Заменить";
                case "Czech":
                    return "Změnit";
                case "French":
                    return "";
                default:
                    return "Zmeniť";
            }
        }

        /// <summary>
        /// Returns a menu text that covers both assigning and changing a ballast ID.
        /// </summary>
        public string getAssigningOrChangingIdToolStripMenuItemText(string language)
        {
            switch(language)
            {
                case "Slovak":
                    return "Priradenie / zmena ID svietidla";
                case "English":
                    return "Assigning / changing of ballast ID";
                case "Russian":
                    return "Assigning / changing of ballast ID";
                case "Czech":
                    return "Přiřazení / změna ID svítidla";
                case "French":
                    return "";
                default:
                    return "Priradenie / zmena ID svietidla";
            }
        }
        #endregion
    }
}
