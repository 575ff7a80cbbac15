/*
 * Location detail view: the base location fields plus type constants, name/value pairs for place
 * types and tags, and a generic dictionary tree.
 */
using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Location
{
    public class LocationDetails : LocationInfoBase
    {
        public List<TypeConstant> ModulePlaceTypePrivates { get; set; }

        public List<TypeForName<string,string>> ModulePlaceTypeForClid { get; set; }

        public List<Dictionary<string, object>> TreeData { get; set; }

        public List<TypeForName<string, string>> LocationTagInfos { get; set; }
    }
}
