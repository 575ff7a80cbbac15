/*
 * Option lists for egg forms: TypeConstant lists for attribute, open condition, push form,
 * retention period and task module.
 */
using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class EggsForTypeInfo
    {
        public List<TypeConstant> EggsForAttributeType { get; set; }

        public List<TypeConstant> EggsForOpenConditionsType { get; set; }

        public List<TypeConstant> EggsForPushFormType { get; set; }

        public List<TypeConstant> EggsForRetentionPeriodType { get; set; }

        public List<TypeConstant> ModuleForTaskEggsInfo { get; set; }
    }
}
