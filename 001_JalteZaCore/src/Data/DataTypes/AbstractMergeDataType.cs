/*
 * Fills a text template with data, either in the current thread's locale or in the invariant
 * culture. Merge fields are embedded in the template as anchors whose href carries a field Guid,
 * and those Guids resolve to IMergeField objects held in an invariant array or in per-culture
 * arrays. DoMerge picks the template for the execution locale and falls back to the invariant one.
 * It then either substitutes old-style delimited names straight from the data, or collects every
 * anchor with GetAllMergeFields and has DoFieldMerge replace each anchor with its field's result.
 * Each assignment to PreMergedData purges invariant fields whose anchors are no longer in the
 * text, so the field array and the template text stay in step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;


namespace JalteZa.Core.Data.DataTypes {

    #region AbstractMergeDataType

    [TypeConverter(typeof(JalteZa.Core.Utilities.ToStringTypeConverter))]
    [MergeDataTypeReportingDescription()]
    public abstract class AbstractMergeDataType : AbstractValidationObject, IStorable {

        public abstract string GetMergedData(IData data);
        public abstract string GetMergedData(IData data, string valueIfDataNotFound);
        public abstract AbstractMergeDataType Clone();

        /// <summary>
        /// Invariant-culture fields; anchors in preMergedData point to these through their ID, and
        /// the array is replaced, never resized, whenever it changes.
        /// </summary>
        private IMergeField[] mergeFields;

        /// <summary>
        /// Invariant template text; assigning it through the PreMergedData property also runs
        /// PurgeMergeFields, while writing this field directly does not.
        /// </summary>
        private string preMergedData;

        /// <summary>
        /// Both tables are keyed by culture name and stay null until the first locale entry is
        /// added; localeMergeFields holds IMergeField arrays and localePreMergedData holds template
        /// strings.
        /// </summary>
        protected Hashtable localeMergeFields;
        protected Hashtable localePreMergedData;

        #region IStorable Members

        /// <summary>
        /// The three collections are written even when null, but the template is stored as UTF-8
        /// bytes only when it is non-empty.
        /// </summary>
        public void WriteToStream(ObjectWriteStream info) {
            info.AddValue("mergeFields", mergeFields);
            info.AddValue("localeData", localePreMergedData);
            info.AddValue("localeMergeFields", localeMergeFields);

            if (!string.IsNullOrEmpty(preMergedData)) info.AddValue("preMergedData", Encoding.UTF8.GetBytes(preMergedData));
        }

        public void ReadFromStream(ObjectReadStream info) {
            // The "data" entry is read after "preMergedData", so it wins when both exist; the
            // fields are set directly, so loading never triggers a purge.
            if(info.ContainsValue("preMergedData")) preMergedData = Encoding.UTF8.GetString(info.GetValue<byte []>("preMergedData"));
            if (info.ContainsValue("data")) preMergedData = info.GetString("data");
            if (info.ContainsValue("mergeFields")) mergeFields = (IMergeField[])info.GetValue("mergeFields", typeof(IMergeField[]));
            if (info.ContainsValue("localeData")) localePreMergedData = (Hashtable)info.GetValue("localeData", typeof(Hashtable));
            if (info.ContainsValue("localeMergeFields")) localeMergeFields = (Hashtable)info.GetValue("localeMergeFields", typeof(Hashtable));
        }

        #endregion

        //needed for validation
        private DataDefinition[] allDefinitions;

        /// <summary>
        /// These definitions are handed to every merge field before it validates in RunValidation.
        /// </summary>
        public void SetupForValidation(DataDefinition[] allDefinitions) {
            this.allDefinitions = allDefinitions;
        }

        public DataDefinition[] GetDefinitions() {
            return allDefinitions;
        }

        public static string GetMergeTextForMergeField(IMergeField f, string fieldText) {
            return "<a id=\"" + f.ID + "\" href=\"mergefield://" + f.ID + "/\" atomicselection=\"true\" contenteditable=\"true\" unselectable=\"off\">" + fieldText + "</a>";
        }

        /// <summary>
        /// The PreMergedData assignment purges afterwards, and by then the new anchor is in the
        /// text and the field is in the array, so the new field survives the purge.
        /// </summary>
        public void AppendVariableMergeField(AbstractVariableMergeField f) {

            AddMergeField(f);
            string varText = GetMergeTextForMergeField(f, f.VariableName);
            PreMergedData += varText;
        }

        /// <summary>
        /// Goes through the PreMergedData setter, so every append also purges fields whose anchors
        /// are missing from the text.
        /// </summary>
        public void AppendText(string text) {

            PreMergedData += text;

        }

        /// <summary>
        /// Invariant text goes through the property and is purged; locale text is stored as given,
        /// with no purge of the locale field arrays.
        /// </summary>
        public void SetPreMergedData(string data, string cultureName) {
            if (cultureName == CultureInfo.InvariantCulture.Name) {
                PreMergedData = data;
            } else {
                if (localePreMergedData == null) localePreMergedData = new Hashtable();

                localePreMergedData[cultureName] = data;
            }
        }

        /// <summary>
        /// Returns null when there is no locale table or no entry for that culture, and DoMerge
        /// treats that null as a cue to fall back to the invariant template.
        /// </summary>
        public string GetPreMergedData(string cultureName) {
            if (cultureName == CultureInfo.InvariantCulture.Name) return PreMergedData;
            else if (localePreMergedData == null) return null;
            else return (string)localePreMergedData[cultureName];
        }

        public IMergeField[] MergeFields {
            get {
                return mergeFields;
            }
            set {
                if (log.IsInfoEnabled) {
                    log.LogInfo(null, "setting merge fields");
                    if (value != null) log.LogInfo(null, "length " + value.Length);
                    else log.LogInfo(null, "setting to null ");
                }

                mergeFields = value;
            }
        }

        /// <summary>
        /// Each add copies into a new array one longer than before; duplicates are not checked, so
        /// adding the same field twice keeps both.
        /// </summary>
        public void AddMergeField(IMergeField f) {

            if (mergeFields == null) {
                if (log.IsInfoEnabled) log.LogInfo(this, "adding first merge field");
                MergeFields = new IMergeField[] { f };
            } else {
                if (log.IsInfoEnabled) log.LogInfo(this, "adding second merge field");
                ArrayList mergeFieldList = new ArrayList();
                if (MergeFields.Length != 0) mergeFieldList.AddRange(MergeFields);
                mergeFieldList.Add(f);

                MergeFields = (IMergeField[])mergeFieldList.ToArray(typeof(IMergeField));
            }
            if (log.IsInfoEnabled) log.LogInfo(this, "number of merge fields " + MergeFields.Length);
        }

        /// <summary>
        /// Locale arrays grow in the same copy-and-append way, and the table is created on first
        /// use.
        /// </summary>
        public void AddMergeField(IMergeField field, string cultureName) {

            if (cultureName == CultureInfo.InvariantCulture.Name) {
                AddMergeField(field);
            } else {

                IMergeField[] localeFields = null;

                if (localeMergeFields == null) localeMergeFields = new Hashtable();
                else localeFields = (IMergeField[])localeMergeFields[cultureName];

                if (localeFields == null) {
                    localeMergeFields[cultureName] = new IMergeField[] { field };
                } else {

                    ArrayList mergeFieldList = new ArrayList(localeFields);
                    mergeFieldList.Add(field);

                    localeMergeFields[cultureName] = (IMergeField[])mergeFieldList.ToArray(typeof(IMergeField));
                }
            }
        }

        /// <summary>
        /// For a culture this removes only the first field with a matching ID and returns quietly
        /// if the table or culture entry is absent; the invariant overload removes every match.
        /// </summary>
        public void RemoveField(Guid id, string cultureName) {

            if (cultureName == CultureInfo.InvariantCulture.Name) {
                RemoveField(id);
            } else {

                if (localeMergeFields == null) return;

                IMergeField[] localeFields = (IMergeField[])localeMergeFields[cultureName];
                if (localeFields == null) return;

                ArrayList mergeFieldList = new ArrayList(localeFields);

                foreach (IMergeField f in localeFields) {
                    if (f.ID == id) {
                        mergeFieldList.Remove(f);
                        break;
                    }
                }

                localeMergeFields[cultureName] = (IMergeField[])mergeFieldList.ToArray(typeof(IMergeField));
            }
        }


        //this is to stop build up of merge fields
        public void PurgeMergeFields() {
            // Only invariant fields are purged: any field whose Guid is not in an anchor of the
            // invariant text is removed, locale arrays are left alone, and any exception is
            // swallowed.
            if (MergeFields == null) return;

            try {
                MergeFieldHolder[] currentmergeFieldList = GetAllMergeFields(PreMergedData, CultureInfo.InvariantCulture.Name);

                // A template with no anchors left removes every field, one RemoveField call per
                // field.
                if (currentmergeFieldList == null || currentmergeFieldList.Length == 0) {
                    //clear down merge fields
                    if (MergeFields.Length > 0) {
                        foreach (IMergeField m in MergeFields) {
                            RemoveField(m.ID);
                        }
                    }
                    return;
                }

                // Iterates over a snapshot because each RemoveField call assigns a new MergeFields
                // array.
                IMergeField[] removalList = new IMergeField[MergeFields.Length];
                MergeFields.CopyTo(removalList, 0);

                foreach (IMergeField mf in removalList) {
                    Guid guid = mf.ID;
                    bool foundMatch = false;

                    foreach (MergeFieldHolder mfh in currentmergeFieldList)
                        if (mfh.field.ID.Equals(guid)) foundMatch = true;

                    if (!foundMatch) {
                        RemoveField(guid);
                    }
                }
            } catch {
                //if purging not successful dont break
            }
        }

        /// <summary>
        /// Rebuilds the array without every field carrying this ID; MergeFields must be non-null
        /// here, which PurgeMergeFields checks before calling.
        /// </summary>
        public void RemoveField(Guid mfID) {

            ArrayList list = new ArrayList();

            foreach (IMergeField f in MergeFields) {
                if (!mfID.Equals(f.ID)) {
                    list.Add(f);
                }
            }

            MergeFields = (IMergeField[])list.ToArray(typeof(IMergeField));

        }

        public string PreMergedData {
            get {
                return preMergedData;
            }
            // Every assignment, including one from Clone or the constructors, is followed by a
            // purge.
            set {
                preMergedData = value;
                
                PurgeMergeFields();
            }
        }

        /// <summary>
        /// Each pass takes the first start delimiter and the next end delimiter after it, and
        /// assumes both are two characters long (the +2 offsets). It replaces the delimited name
        /// with an anchor for a new string variable field and repeats until no complete pair
        /// remains. The field is written directly, so no purge runs between passes.
        /// </summary>
        public void CheckForOldStyleAndMigrate() {
            if (string.IsNullOrEmpty(preMergedData)) return;

            int migrationstartPos;
            int migrationendPos;
            string fieldName;

            while (true) {
                migrationstartPos = preMergedData.IndexOf(JalteZa.Core.Utilities.Constants.MERGE_TEXT_DELIMITER_START);

                if (migrationstartPos == -1) return;

                migrationendPos = preMergedData.IndexOf(JalteZa.Core.Utilities.Constants.MERGE_TEXT_DELIMITER_END, migrationstartPos);

                if (migrationendPos == -1) return;

                fieldName = preMergedData.Substring(migrationstartPos + 2, migrationendPos - (migrationstartPos + 2));

                //remove from full text
                preMergedData = preMergedData.Remove(migrationstartPos, migrationendPos + 2 - migrationstartPos);

                IVariableMergeField f = new InternalStringVariableFieldFormatter();
                f.VariableName = fieldName;

                AddMergeField(f);                

                preMergedData = preMergedData.Insert(migrationstartPos, "<a href=\"mergefield://" + f.ID + "\">" + fieldName + "</a>");

            }

        }

        /// <summary>
        /// The context locale is used only when a locale template exists for it; with no context,
        /// no locale, or no matching template, the invariant culture name is returned.
        /// </summary>
        private string ExecutionContextLocale {
            get {
                TLExecutionContext context = AbstractExecutionEngine.GetContextFromThread();

                string locale = null;

                if (context != null) {
                    locale = context.Locale;

                    if(locale != null) {
                        if (localePreMergedData == null || localePreMergedData[locale] == null) {
                            locale = CultureInfo.InvariantCulture.Name;
                        }
                    }

                    // loggedCulture is static, so the culture is logged once for all instances
                    // together.
                    if (log.IsInfoEnabled && !loggedCulture) {
                        loggedCulture = true;
                        log.LogInfo(this, "Culture is " + locale);
                    }                    
                }

                if (locale == null) locale = CultureInfo.InvariantCulture.Name;

                return locale;
            }
        }

        /// <summary>
        /// The locale template is tried first and the invariant template second; both are passed
        /// through FixASpaceHRefProblems before any anchor search.
        /// </summary>
        protected string DoMerge(IData data, string notFoundValue) {

            string currentData = FixASpaceHRefProblems(GetPreMergedData(ExecutionContextLocale));
            if(currentData == null) currentData = FixASpaceHRefProblems(PreMergedData);

            if (string.IsNullOrEmpty(currentData)) return string.Empty;

            // Old-style substitution is chosen only when both delimiters occur somewhere in the
            // text; otherwise the anchors are resolved against the fields of the execution locale.
            if (currentData.IndexOf(Constants.MERGE_TEXT_DELIMITER_START) != -1
              && currentData.IndexOf(Constants.MERGE_TEXT_DELIMITER_END) != -1) {
                //<--Old style field markup -->
                return DoOldStyleMerge(data, notFoundValue, currentData);
            } else {
                return DoFieldMerge(data, notFoundValue, currentData, GetAllMergeFields(currentData, ExecutionContextLocale));
            }
        }

        /// <summary>
        /// Each pass replaces the first delimited name with its data value and then searches again
        /// from the start, until no complete pair is left.
        /// </summary>
        private string DoOldStyleMerge(IData data, string notFoundValue, string preMergedData) {
            while (true) {
                int startPos = preMergedData.IndexOf(JalteZa.Core.Utilities.Constants.MERGE_TEXT_DELIMITER_START);
                if (startPos == -1) return preMergedData;
                int endPos = preMergedData.IndexOf(JalteZa.Core.Utilities.Constants.MERGE_TEXT_DELIMITER_END, startPos);
                if (endPos == -1) return preMergedData;
                string dataName = preMergedData.Substring(startPos + 2, endPos - (startPos + 2));

                //Remove this merge field
                preMergedData = preMergedData.Remove(startPos, endPos + 2 - startPos);

                //insert correct data
                preMergedData = preMergedData.Insert(startPos, GetMergeFieldValue(dataName, data, notFoundValue));
            }
        }

        /// <summary>
        /// Subclasses can override this to post-process a field's result, as the ASCII type does by
        /// escaping it.
        /// </summary>
        protected virtual string GetMergeFieldValue(IMergeField field, IData data) {
            if (field == null) return "[Invalid Field]";
            return field.GetResult(data);
        }

        protected virtual string GetMergeFieldValue(string fieldName, IData data, string notFoundValue) {

            // Missing names yield notFoundValue, and present values are converted with ToString.
            if (!data.Exists(fieldName)) return notFoundValue;
            else return data[fieldName].ToString();
        }

        /// <summary>
        /// Holders are applied in mergeOrder 0, 1, 2..., which runs from the last anchor in the
        /// text back to the first. Each edit therefore changes only text after the positions still
        /// to be used. For example, with anchors at 10–60 and 100–150, the one at 100 is replaced
        /// first and the one at 10 still starts at 10.
        /// </summary>
        private string DoFieldMerge(IData data, string notFoundVal, string preMergedData, MergeFieldHolder[] fields) {
            try {
                for (int i = 0; i < fields.Length; i++) {

                    MergeFieldHolder thisField = null;

                    // Finds the holder for index i with a linear search over all holders, so n
                    // anchors cost n² comparisons; an index with no holder is skipped.
                    foreach (MergeFieldHolder mfh in fields) if (mfh.mergeOrder == i) thisField = mfh;
                    if (thisField == null) continue;

                    //Remove this merge field tag

                    preMergedData = preMergedData.Remove(thisField.startPos, thisField.endPos - thisField.startPos);

                    //Get merged data
                    if (thisField.field == null) {
                        //needed for viewing
                        preMergedData = preMergedData.Insert(thisField.startPos, notFoundVal);
                    } else {
                        string replacementData = notFoundVal;

                        try {
                            // Inner markup captured from inside the anchor, such as <b> and </b>,
                            // is put back around the field's value.
                            if (thisField.innerHTMLBegin != null && thisField.innerHTMLEnd != null) {
                                replacementData = thisField.innerHTMLBegin + GetMergeFieldValue(thisField.field, data) + thisField.innerHTMLEnd;
                            } else {
                                replacementData = GetMergeFieldValue(thisField.field, data);
                            }
                        } catch (Exception err) {
                            log.LogError(this, err);
                            throw new Exception(Translate.This("error doing merge"), err);
                        }

                        // A field that returns null aborts the merge, and the message names the
                        // field's type.
                        if (replacementData == null) throw new Exception(Translate.This("no merge data was returned from merge field") + " " + thisField.field.GetType());

                        replacementData = HTMLToTextConverter.GetBodyInnerHtml(replacementData);

                        //Insert correct data
                        preMergedData = preMergedData.Insert(thisField.startPos, replacementData);

                    }
                }
            } catch (Exception err) {
                // Any failure is rethrown with the partially merged text appended to the message.
                throw new Exception(Translate.This("error doing merge") + " " + Environment.NewLine
                    + " " + Translate.This("pre merged data") + " " + Environment.NewLine + preMergedData, err);
            }
            return preMergedData;
        }

        /// <summary>
        /// Kept lowercase because it is matched against a lowercased copy of the text.
        /// </summary>
        private static readonly string NEW_MERGE_DELIMITER = "<a href=\"mergefield://";
        private static Log log = new Log("JalteZa.Data.Merge");
        private static bool loggedCulture = false;

        // If this is not here then the text area has problems doing a merge on
        // <A href=    This fixes the space.
        private string FixASpaceHRefProblems(string data) {

            if (data == null || data.Length == 0) return data;

            string processedData = Regex.Replace(data, "<a\\s[^>]*?href=", "<a href="
            , RegexOptions.IgnoreCase | RegexOptions.Singleline);

            return processedData;
            
        }

        /// <summary>
        /// Scans with LastIndexOf, so the first holder created (mergeOrder 0) is the last anchor in
        /// the text; this is the order DoFieldMerge relies on.
        /// </summary>
        private MergeFieldHolder[] GetAllMergeFields(string myPreMergeData, string cultureName) {
            myPreMergeData = FixASpaceHRefProblems(myPreMergeData);

            if (myPreMergeData == null) return null;

            ArrayList merge = new ArrayList();
            int mergeFieldCount = 0;
            while (myPreMergeData.ToLower().LastIndexOf(NEW_MERGE_DELIMITER) != -1) {
                int myStartPos = myPreMergeData.ToLower().LastIndexOf(NEW_MERGE_DELIMITER);
                // An anchor ends just past the first "</a>" that follows its start, which is why 4
                // is added.
                int myEndPos = myPreMergeData.ToLower().IndexOf("</a>", myStartPos) + 4;
                string tag = myPreMergeData.Substring(myStartPos, myEndPos - myStartPos);
                StringPair innerHTML = null;
                // If the inner markup cannot be split, the holder is created without a wrapper.
                try {
                    innerHTML = getInnerHTMLStartAndEndFromAnchor(tag);
                } catch {
                }

                // The tag is removed before the next search, so LastIndexOf finds the previous
                // anchor; only text after it was removed, so its recorded positions still match
                // the unmodified template.
                string id = GetIDFromAnchor(tag);

                //Remove this merge field tag
                myPreMergeData = myPreMergeData.Remove(myStartPos, myEndPos - myStartPos);
                // An ID with no matching field leaves the holder's field null, which DoFieldMerge
                // fills with the not-found text and RunValidation logs.
                IMergeField thisField = GetMergeField(id, cultureName);

                if (innerHTML == null)
                    merge.Add(new MergeFieldHolder(mergeFieldCount++, myStartPos, myEndPos, thisField));
                else merge.Add(new MergeFieldHolder(mergeFieldCount++, myStartPos, myEndPos, thisField, innerHTML.Begin, innerHTML.End));

            }
            return (MergeFieldHolder[])merge.ToArray(typeof(MergeFieldHolder));

        }

        /// <summary>
        /// startPos is inclusive and endPos exclusive over the whole anchor markup in the template.
        /// </summary>
        public class MergeFieldHolder : IComparable {
            public int mergeOrder;
            public int startPos;
            public int endPos;
            public IMergeField field;
            public string innerHTMLBegin;
            public string innerHTMLEnd;

            public MergeFieldHolder(int mergeOrder, int startPos, int endPos, IMergeField field, string beginInnerHtml, string endInnerHTML) {
                this.mergeOrder = mergeOrder;
                this.startPos = startPos;
                this.endPos = endPos;
                this.field = field;
                innerHTMLBegin = beginInnerHtml;
                innerHTMLEnd = endInnerHTML;
            }

            public MergeFieldHolder(int mergeOrder, int startPos, int endPos, IMergeField field) {
                this.mergeOrder = mergeOrder;
                this.startPos = startPos;
                this.endPos = endPos;
                this.field = field;
                innerHTMLBegin = null;
                innerHTMLEnd = null;
            }

            /// <summary>
            /// Orders holders by startPos; any object that is not a holder compares as equal.
            /// </summary>
            public int CompareTo(object obj) {
                if (obj is MergeFieldHolder) return startPos.CompareTo(((MergeFieldHolder)obj).startPos);
                else return 0;
            }
        }

        internal class StringPair {
            private string begin;
            private string end;

            public StringPair(string begin, string end) {
                this.begin = begin;
                this.end = end;
            }

            public string Begin {
                get {
                    return begin;
                }
            }

            public string End {
                get {
                    return end;
                }
            }
        }

        /// <summary>
        /// Works on lowercased markup: &lt;a href="…"&gt;&lt;b&gt;Name&lt;/b&gt;&lt;/a&gt; becomes
        /// &lt;b&gt;name&lt;/b&gt; once the anchor tags are stripped, which splits into start
        /// &lt;b&gt; and end &lt;/b&gt;. Null is returned when no inner tag is present.
        /// </summary>
        private StringPair getInnerHTMLStartAndEndFromAnchor(string tag) {
            string text = stripSearchTag(tag.ToLower(), "a");
            if (text.IndexOf("<") != -1) {
                int startOfEnd = text.IndexOf("</");
                string end = text.Substring(startOfEnd);
                text = text.Remove(startOfEnd, text.Length - startOfEnd);

                string start = text.Substring(0, text.LastIndexOf(">") + 1);


                return new StringPair(start, end);
            }
            return null;
        }

        /// <summary>
        /// Removes the first opening tag and the first closing tag of the given name, each
        /// including its closing '&gt;'; if the closing tag is not found, the unmodified text is
        /// returned.
        /// </summary>
        private string stripSearchTag(string originalText, string tagRep) {
            string startTag = tagRep;
            string endTag;
            if (!tagRep.StartsWith("<")) {
                startTag = "<" + tagRep;
                endTag = "</" + tagRep;
            } else endTag = "</" + tagRep.Substring(1);

            int startPos = originalText.IndexOf(startTag);
            int endPos = originalText.IndexOf(">", startPos);

            string text;
            if (startPos != -1 && endPos != -1) text = originalText.Remove(startPos, endPos - startPos + 1);
            else return originalText;

            startPos = text.IndexOf(endTag);
            endPos = text.IndexOf(">", startPos);
            if (startPos != -1 && endPos != -1) return text.Remove(startPos, endPos - startPos + 1);

            return originalText;
        }

        /// <summary>
        /// Compares the ID text with Guid.ToString(), so it matches only the lowercase hyphenated
        /// 36-character form.
        /// </summary>
        public IMergeField GetMergeField(string id) {

            if (MergeFields == null) return null;
            foreach (IMergeField f in MergeFields) {
                if (f.ID.ToString().Equals(id))
                    return f;
            }
            return null;
        }

        public IMergeField GetMergeField(string id, string cultureName) {

            if (cultureName == CultureInfo.InvariantCulture.Name) return GetMergeField(id);
            else if (localeMergeFields == null) return null;
            else {
                IMergeField[] localeFields = (IMergeField[])localeMergeFields[cultureName];

                if (localeFields == null) return null;

                // The locale lookup parses the ID into a Guid instead, and text that is not in a
                // Guid format throws a FormatException here.
                Guid idGuid = new Guid(id);

                foreach (IMergeField f in localeFields) {
                    if (f.ID == idGuid) return f;
                }

                return null;
            }
        }

        public string GetIDFromAnchor(string tag) {
            int startPos = tag.ToLower().IndexOf("mergefield://") + 13;
            string id = tag.Substring(startPos, 36);
            return id;
        }

        /// <summary>
        /// Collects old-style delimited names from the invariant template and from every locale
        /// template; each name is kept once, in first-seen order.
        /// </summary>
        public string[] GetAllVariables() {
            ArrayList allvariables = new ArrayList();

            ArrayList allMergeFields = new ArrayList();

            allMergeFields.Add(PreMergedData);

            if (localePreMergedData != null) allMergeFields.AddRange(localePreMergedData.Values);

            foreach (string preMergedData in allMergeFields) {
                string currentData = FixASpaceHRefProblems(preMergedData);
                if (currentData == null) continue;

                int pos = 0;

                while (currentData.IndexOf(Constants.MERGE_TEXT_DELIMITER_START, pos) != -1) {

                    int spos;
                    int epos;

                    spos = currentData.IndexOf(Constants.MERGE_TEXT_DELIMITER_START, pos);
                    epos = currentData.IndexOf(Constants.MERGE_TEXT_DELIMITER_END, pos);

                    string variableMarkup = currentData.Substring(spos, epos - spos + 2);

                    // Drops the two-character delimiter at each end, leaving just the name.
                    variableMarkup = variableMarkup.Substring(2, variableMarkup.Length - 4);

                    if (!allvariables.Contains(variableMarkup)) allvariables.Add(variableMarkup);

                    pos = epos + 1;
                }
            }

            return (string[])allvariables.ToArray(typeof(string));
        }

        public override string ToString() {
            if (preMergedData == null) {
                return "(" + Translate.This("empty") + ")";
            } else {
                // Counts characters in thousands, so 1530 characters gives "1.53k".
                decimal kbytes = Math.Round(preMergedData.Length / 1000m, 2);
                return Translate.This("size") + " : " + kbytes + "k";
            }
        }

        /// <summary>
        /// Every variable is reported as a single string value.
        /// </summary>
        public VariableValidationResult[] GetAllVariableNames() {
            ArrayList temp = new ArrayList();

            foreach (string variable in GetAllVariables()) {
                VariableValidationResult result =
                    new VariableValidationResult(variable
                    , VariableValidationType.SingleValue
                    , new Type[] { typeof(string) }, true);

                temp.Add(result);

            }

            return (VariableValidationResult[])temp.ToArray(typeof(VariableValidationResult));
        }

        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (MergeFields != null) {
                foreach (IMergeField f in MergeFields) {
                    if (GetDefinitions() != null) f.SetupForValidation(GetDefinitions());

                    // Each invalid field adds its own reason, so two broken fields give two
                    // identical reasons.
                    if (!((IValid)f).IsValid(true)) {
                        reasons.Add(new InvalidReasonTranslated(this, "Merge field has fields with validation breaks"));
                    }

                }

            }

            MergeFieldHolder[] fields = GetAllMergeFields(preMergedData, CultureInfo.InvariantCulture.Name);

            // Anchors whose Guid does not resolve are only logged and are not returned as invalid
            // reasons.
            if (fields != null)
                foreach (MergeFieldHolder field in fields)
                    if (field.field == null)
                        log.LogError(this, "Invalid merge field, probably because text was cut and pasted from one merge field to another.  Please replace the merge fields.");

            return reasons.GetInvalidReasons();
        }

        /// <summary>
        /// Copies references, so both objects share the same arrays and Hashtables, and a locale
        /// add on one is seen by the other.
        /// </summary>
        public void CopyFrom(AbstractMergeDataType merge) {

            preMergedData = merge.preMergedData;
            mergeFields = merge.mergeFields;

            localeMergeFields = merge.localeMergeFields;
            localePreMergedData = merge.localePreMergedData;
        }
    }

    #endregion

    #region  MergeDataTypeReportingDescription

    /// <summary>
    /// Builds the HTML report for a merge value: the raw template, the list of its fields and a
    /// plain-text rendering, each added as a table row only when present.
    /// </summary>
    public class MergeDataTypeReportingDescriptionAttribute : ReportingDescriptionAttribute {

        public override string GetReportingDescriptionHTML(object value) {
            if (value == null) throw new ArgumentNullException(Translate.This("MergeDataTypeReportingDescription attribute has got a null object"));
            AbstractMergeDataType mergeType = value as AbstractMergeDataType;
            if (mergeType == null) throw new InvalidCastException(Translate.This("MergeDataTypeReportingDescription attribute has got an object not type of AbstractMergeDataType"));

            ArrayList rows = new ArrayList();

            // The raw template is shown only when there is at least one merge field.
            if (!string.IsNullOrEmpty(mergeType.PreMergedData) && mergeType.MergeFields != null && mergeType.MergeFields.Length > 0)
                rows.Add(new DictionaryEntry(Translate.This("PreMerged Data"), mergeType.PreMergedData));

            if (mergeType.MergeFields != null && mergeType.MergeFields.Length > 0) {
                string allFields = "";
                foreach (IMergeField f in mergeType.MergeFields) {
                    string variableName = "";

                    AbstractVariableMergeField vmf = f as AbstractVariableMergeField;
                    if (vmf != null) variableName = vmf.VariableName;

                    // Entries are joined with <br/>, and each gives the field name in bold
                    // followed by its variable name, which is empty for fields that are not
                    // variable fields.
                    allFields += allFields == string.Empty ? "<b>" + f.GetName() + "</b> " + variableName : "<br/><b>" + f.GetName() + "</b> " + variableName;

                }
                if (allFields != "") rows.Add(new DictionaryEntry(Translate.This("Merge Fields"), allFields));

            }

            if (!string.IsNullOrEmpty(mergeType.PreMergedData)) {

                string mergedData = mergeType.PreMergedData;

                // The template is reduced to its body content and then to plain text, with merge
                // anchors still unresolved.
                mergedData = HTMLToTextConverter.StripHTMLToInsideBody(mergedData);
                mergedData = HTMLToTextConverter.ConvertToASCII(mergedData, false);

                if (!string.IsNullOrEmpty(mergedData)) {

                    rows.Add(new DictionaryEntry(Translate.This("Merged Data"), mergedData));
                }
            }

            // Returns null rather than an empty page when no row was produced.
            if (rows.Count == 0) return null;
            string body = CreateHTMLTable(rows);
            return CreateHTMLPage(body);

        }
    }

    #endregion


}
