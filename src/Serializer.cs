/*
 * Reads and writes schedules, the sent-schedule history and schedule evidence as BinaryFormatter
 * files. The single-schedule and evidence methods let file errors reach the caller, while the
 * history methods handle errors themselves. Saving history creates a missing folder or file and
 * retries, loading returns an empty list for a missing file, and other failures show a localized
 * message box. Reading a schedule or evidence file goes through the nested typeconvertor binder,
 * which refuses assemblies below a version floor and any type outside a fixed list; history
 * loading sets no binder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EcoStreet
{
    public class Serializer
    {
        #region Properties
        public string ApplicationName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Supplies only the localized text of the history methods' error message boxes, in the
        /// language given to the constructor.
        /// </summary>
        private Languages languageClass = new Languages(true);
        private string language = "Slovak";
        string applicationName = "EcoStreet";
        #endregion

        #region Constructor
        
        public Serializer(string language, string applicationName)
        {
            this.applicationName = applicationName;
            this.language = language;
        }
        #endregion

        #region Methods
        //Serialization of schedule to file
        public void serializeSchedule(String filename, Schedule schedule)
        {
            // FileMode.Create overwrites an existing file; any I/O or serialization exception
            // reaches the caller.
            using (Stream stream = File.Open(filename, FileMode.Create))
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                binFormatter.Serialize(stream, schedule);
            }
        }

        //Deserialize schedule from file
        public Schedule deSerializeSchedule(String filename)
        {
            Schedule schedule;
            using (Stream stream = File.Open(filename, FileMode.Open))
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                //Conversion of version of this application using converter
                binFormatter.Binder = new typeconvertor(); 
                // The binder set just above is asked for each type name in the stream, so a
                // refused type ends reading here with SerializationException.
                schedule = (Schedule)binFormatter.Deserialize(stream);
            }
            return schedule;
        }

        public void serializeHistoryOfSentSchedules(String filename, List<Schedule> historyOfSentSchedules)
        {
            Stream stream = null;
            try
            {
                // If this throws, stream stays null, so this call's finally block has nothing to
                // close when a handler below retries.
                stream = File.Open(filename, FileMode.Create);
                BinaryFormatter binFormatter = new BinaryFormatter();
                binFormatter.Serialize(stream, historyOfSentSchedules);
            }
            catch (FileNotFoundException)
            {
                // Creates a file at a fixed path under the application data folder and calls this
                // method again.
                File.Create(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\history.dat");
                serializeHistoryOfSentSchedules(filename, historyOfSentSchedules);
            }
            catch (DirectoryNotFoundException)
            {
                // Creates the folder under the application data folder, then calls this method
                // again.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR");
                serializeHistoryOfSentSchedules(filename, historyOfSentSchedules);
            }
            catch (Exception)
            {
                // Any other failure is only reported; the history is not written and nothing is
                // rethrown.
                MessageBox.Show(languageClass.getMessageForUnexpectedProblemDuringSavingScheduleToHistory(
                    language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the stream whether Serialize succeeded or threw.
                if (stream != null) stream.Close();
            }
        }

        public List<Schedule> deSerializeHistoryOfSentSchedules(String filename)
        {
            try
            {
                List<Schedule> historyOfSentSchedules;
                // No binder is set here, so types in the history file are resolved without
                // typeconvertor's version and type checks.
                using (Stream stream = File.Open(filename, FileMode.Open))
                {
                    BinaryFormatter binFormatter = new BinaryFormatter();
                    historyOfSentSchedules = (List<Schedule>)binFormatter.Deserialize(stream);
                }
                return historyOfSentSchedules;
            }
            catch(FileNotFoundException)
            { return new List<Schedule>(); }
            catch(DirectoryNotFoundException)
            { return new List<Schedule>(); }
            catch (Exception)
            {
                // Unreadable history is reported and replaced by an empty list, so callers get a
                // list instead of an exception.
                MessageBox.Show(languageClass.getMessageForUnexpectedProblemDuringOpeningOfSentHistory(
                    language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Schedule>();
            }
        }


        //Serialization of evidence of schedules to file
        public void serializeEvidenceOfSchedules(String filename, EvidenceOfSchedules evidenceOfSchedules)
        {
            // Overwrites any existing file; errors reach the caller.
            using (Stream stream = File.Open(filename, FileMode.Create))
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                binFormatter.Serialize(stream, evidenceOfSchedules);
            }
        }

        //Deserialize evidence of schedules from file
        public EvidenceOfSchedules deSerializeEvidenceOfSchedules(String filename)
        {
            EvidenceOfSchedules evidenceOfSchedules;
            using (Stream stream = File.Open(filename, FileMode.Open))
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                //Conversion of version of this application using converter
                binFormatter.Binder = new typeconvertor();
                evidenceOfSchedules = (EvidenceOfSchedules)binFormatter.Deserialize(stream);
            }
            return evidenceOfSchedules;
        }
        #endregion

        #region Subclasses
        /// <summary>
        /// Checks each type name the formatter meets while reading a schedule or evidence file;
        /// returning a type lets reading go on, while throwing SerializationException stops the
        /// whole deserialization.
        /// </summary>
        private sealed class typeconvertor : SerializationBinder
        {
            //The types that schedule and evidence files hold; a file naming any other type is refused
            private static readonly Type[] typesOfScheduleFiles = { typeof(Schedule), typeof(EvidenceOfSchedules),
                typeof(Line), typeof(IntervalLine), typeof(SideOfInterval), typeof(System.Drawing.Point),
                typeof(List<Schedule>), typeof(List<Line>), typeof(List<IntervalLine>) };

            /// <summary>
            /// Resolves the type from its assembly-qualified name and accepts it only if it, or for
            /// an array its element type, is in typesOfScheduleFiles; Line[] is checked as Line. A
            /// name that cannot be resolved is refused with a message naming the assembly.
            /// </summary>
            private static Type allowedType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null)
                    throw new SerializationException("Unable to find assembly '" + assemblyName + "'.");
                if (Array.IndexOf(typesOfScheduleFiles, type.IsArray ? type.GetElementType() : type) < 0)
                    throw new SerializationException("Type " + typeName + " is not read from schedule files");
                return type;
            }

            /// <summary>
            /// The two marker branches only parse the Version part and may throw before resolving;
            /// if any split or parse step fails, the version check is skipped and the type is still
            /// resolved through allowedType.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                //Loading schedule from older version
                if (assemblyName.Contains("EcoStreet 2, Version"))
                {
                    string[] ver = assemblyName.Split(new char[] { ',' });
                    if (ver.Length > 1)
                    {
                        string[] version = ver[1].Split(new char[] { '=' });
                        if (version.Length > 1)
                        {
                            string[] numbers = version[1].Split(new char[] { '.' });
                            if (numbers.Length == 4)
                            {
                                int major = 0, minor = 0;
                                if (Int32.TryParse(numbers[0], out major))
                                {
                                    if (major < 2)
                                    {
                                        throw new SerializationException("Older version loaded");
                                    }
                                    else
                                    {
                                        if (major == 2 && Int32.TryParse(numbers[1], out minor))
                                        {
                                            if (minor < 1)
                                            {
                                                throw new SerializationException("Older version loaded");
                                            }
                                        } 
                                    }
                                }
                            }
                        }
                    }
                    return allowedType(assemblyName, typeName);
                }

                //Loading schedule from older version of the previous application
                else if (assemblyName.Contains("Torvelor Partnight Programmer 2, Version"))
                {
                    string[] ver = assemblyName.Split(new char[] { ',' });
                    if (ver.Length > 1)
                    {
                        string[] version = ver[1].Split(new char[] { '=' });
                        if (version.Length > 1)
                        {
                            string[] numbers = version[1].Split(new char[] { '.' });
                            if (numbers.Length == 4)
                            {
                                int major = 0, minor = 0;
                                if (Int32.TryParse(numbers[0], out major))
                                {
                                    if (major < 1)
                                    {
                                        throw new SerializationException("Older version loaded");
                                    }
                                    else
                                    {
                                        if (major == 1 && Int32.TryParse(numbers[1], out minor))
                                        {
                                            if (minor < 1)
                                            {
                                                throw new SerializationException("Older version loaded");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return allowedType(assemblyName, typeName);
                }
                // Assembly names without either marker, such as framework assemblies, get no
                // version check, only the type list check.
                return allowedType(assemblyName, typeName);
            }
        }

        #endregion
    }
}
