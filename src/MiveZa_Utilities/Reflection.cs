using System.Reflection;

namespace MiveZa_Utilities.Reflection
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// A new T, each property set from the source's readable one of the same name.
        /// </summary>
        public static T CopyProperties<T>(this object source) where T : new()
        {
            object target = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                PropertyInfo? sourceProperty = source.GetType().GetProperty(property.Name);
                if (sourceProperty?.CanRead == true)
                {
                    property.SetValue(target, sourceProperty.GetValue(source));
                }
            }
            return (T)target;
        }
    }
}
