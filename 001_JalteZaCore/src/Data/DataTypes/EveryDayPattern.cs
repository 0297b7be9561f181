/*
 * A day pattern whose RunOnDate accepts every date. Its text form is a translated label, prefixed
 * with a translated excluded marker when the pattern is an exclusion.
 */
using System;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class EveryDayPattern : DayPattern
    {
        public override bool RunOnDate(DateTime dateTime)
        {
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0}{1}", this.IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Framework.Translation.Translate.This("Excluded") + ") " : "", Framework.Translation.Translate.This("Every Day Pattern"));
        }

    }
}
