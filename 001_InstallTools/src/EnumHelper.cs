/*
 * Maps enum members to and from the text of their first DescriptionAttribute by reflecting over
 * the enum's fields. ToArrayList pairs each description with its member name in a DescObjModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace InstallTools
{
    public static class EnumHelper
    {
        /// <summary>
        /// Reads only the first DescriptionAttribute on the field named by the value. If the field
        /// has none, the type name is returned instead.
        /// </summary>
        public static string GetDescription(this Enum myEnum)
        {
            Type type = myEnum.GetType();
            // The value must equal a declared member. An undefined number or a combination of
            // flags names no field, so GetField returns null and the next line throws
            // NullReferenceException.
            FieldInfo fieldInfo = type.GetField(myEnum.ToString());
            DescriptionAttribute desc = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute;
            return desc != null ? desc.Description : type.ToString();
        }

        /// <summary>
        /// Matches the description by exact ordinal string equality. If several members share it,
        /// the first one in GetFields order wins.
        /// </summary>
        public static T GetEnumByDescription<T>(string desc) where T : struct
        {
            Type type = typeof(T);
            List<FieldInfo> fields = type.GetFields().ToList();
            var field = fields.Find(i =>
            {
                // Skips the instance field value__ that every enum carries, leaving only the
                // members.
                if (!i.IsStatic) return false;
                DescriptionAttribute descObj = i.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute;
                if (descObj != null && descObj.Description == desc)
                    return true;
                else
                    return false;
            });
            // With no match, default(T) is returned, which is the zero value even when no member
            // has it. For a static field GetValue ignores its argument.
            T t = default(T);
            return field != null ? (T) field.GetValue(t) : t;
        }

        /// <summary>
        /// Returns null for a non-enum type. Otherwise it adds one entry per value of
        /// Enum.GetValues, in that order.
        /// </summary>
        public static List<DescObjModel> ToArrayList(this Type type)
        {
            if (type.IsEnum)
            {
                List<DescObjModel> res = new List<DescObjModel>();
                Array enums = Enum.GetValues(type);
                foreach (Enum item in enums)
                {
                    res.Add(new DescObjModel()
                    {
                        Desc = GetDescription(item),
                        Obj = item.ToString()
                    });
                }

                return res;
            }

            return null;
        }
    }

    public class DescObjModel
    {
        public string Desc { get; set; }
        public string Obj { get; set; }
    }
}
