using System;
using System.Collections;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Reads the data documents of the ČSSZ answers (DZMH, DZNP, eNeschopenka) into the Gov data
    /// types: every property is a child element named like the property with a lower-case first
    /// letter (namespaces ignored); a list is the repeated element; a class is a nested element;
    /// dates are ISO 8601 (xs:date / xs:dateTime), flags true/false. Missing elements leave the
    /// property as it is (lists stay empty, never null).
    /// </summary>
    internal static class CsszXmlReader
    {
        /// <summary>
        /// Přečte element do nového objektu daného typu.
        /// </summary>
        public static T Read<T>(XElement element) where T : new()
        {
            var result = new T();
            Fill(result, element);
            return result;
        }

        /// <summary>
        /// Naplní vlastnosti objektu z podřízených elementů.
        /// </summary>
        public static void Fill(object target, XElement element)
        {
            foreach (var property in target.GetType().GetProperties())
            {
                var name = ElementName(property.Name);
                var type = property.PropertyType;

                if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
                {
                    var list = (IList)property.GetValue(target);
                    var itemType = type.GetGenericArguments()[0];
                    foreach (var child in element.Elements().Where(e => e.Name.LocalName == name))
                    {
                        list.Add(ReadValue(itemType, child));
                    }
                    continue;
                }

                var single = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                if (single != null && property.CanWrite)
                {
                    property.SetValue(target, ReadValue(type, single));
                }
            }
        }

        /// <summary>
        /// Jméno elementu pro vlastnost: první písmeno malé.
        /// </summary>
        public static string ElementName(string propertyName)
        {
            return char.ToLowerInvariant(propertyName[0]) + propertyName.Substring(1);
        }

        private static object ReadValue(Type type, XElement element)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            var text = element.Value.Trim();

            if (underlying == typeof(string))
            {
                return element.Value;
            }

            if (underlying == typeof(bool))
            {
                return XmlConvert.ToBoolean(text);
            }

            if (underlying == typeof(int))
            {
                return XmlConvert.ToInt32(text);
            }

            if (underlying == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }

            var result = Activator.CreateInstance(underlying);
            Fill(result, element);
            return result;
        }
    }
}
