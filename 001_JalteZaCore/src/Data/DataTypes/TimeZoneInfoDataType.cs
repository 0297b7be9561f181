/*
 * A storable holder for a TimeZoneInfo that defaults to the local zone. Writing stores both the
 * zone id and the zone's serialized form. Reading first looks the id up among the system's zones,
 * then rebuilds the zone from the serialized string, and falls back to the local zone if both
 * fail. The id constructor also falls back to local, while the Id setter does not.
 */
using System;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.TypeEditors;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    [Editor(typeof(TimeZoneInfoDataTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class TimeZoneInfoDataType : IStorable
    {
        private TimeZoneInfo timeZone;

        #region IStorable Members
        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("timeZoneID", timeZone.Id);
            stream.AddValue("timeZone", timeZone.ToSerializedString());
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            // If the id lookup throws for any reason, the catch below moves on to the serialized
            // form.
            string id = stream.GetValue<string>("timeZoneID", string.Empty);
            try
            {
                // Because the id lookup runs first, a zone the machine still knows takes its
                // current rules rather than the stored copy.
                timeZone = TimeZoneInfo.FindSystemTimeZoneById(id);
                return;
            }
            catch { }

            string value = stream.GetValue<string>("timeZone", string.Empty);
            try
            {
                timeZone = TimeZoneInfo.FromSerializedString(value);
            }
            catch
            {
                timeZone = TimeZoneInfo.Local;
            }
        }

        #endregion

        public TimeZoneInfoDataType()
        {
            this.timeZone = TimeZoneInfo.Local;
        }

        public TimeZoneInfoDataType(string id)
        {
            try
            {
                timeZone = TimeZoneInfo.FindSystemTimeZoneById(id);
            }
            catch
            {
                timeZone = TimeZoneInfo.Local;
            }
        }

        /// <summary>
        /// Gets the TimeZone ID
        /// </summary>
        [PropertyEditor(typeof(TimeZoneEditor))]
        [DisplayName("Time zone")]
        public string Id
        {
            get { return timeZone.Id; }
            // Unlike the id constructor, an unknown id throws here and the current zone is kept.
            set { timeZone = TimeZoneInfo.FindSystemTimeZoneById(value); }
        }

        public string DisplayName
        {
            get { return timeZone.DisplayName; }
        }

        public override string ToString()
        {
            if (timeZone != null) return timeZone.DisplayName;
            return base.ToString();
        }
    }
}
