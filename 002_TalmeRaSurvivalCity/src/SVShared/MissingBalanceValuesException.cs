using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Thrown when a template id has no balance values loaded, before anything is built from it.
    /// </summary>
    public class MissingBalanceValuesException : Exception
    {
        public MissingBalanceValuesException(TemplateId templateId)
            : base("No balance values for template id " + templateId)
        {
        }

        public MissingBalanceValuesException(TemplateId templateId, string context)
            : base("No balance values for template id " + templateId + " (" + context + ")")
        {
        }
    }
}
