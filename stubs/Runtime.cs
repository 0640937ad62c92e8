// Stand-in for the safety controller's runtime: the field attribute and a loader that sets each
// block's constants and creates its nested blocks, as the runtime does before the cold start.
using System;
using System.Reflection;

public enum FieldType { Input, Output, Var, FunctionBlock, Constant }

public class __FieldAttribute : Attribute
{
    public readonly FieldType Type;
    public readonly int Value;

    public __FieldAttribute(FieldType type, int value, int arg3, int arg4, bool arg5)
    {
        Type = type;
        Value = value;
    }
}

public static class Runtime
{
    public static T Load<T>() => (T)Load(typeof(T));

    static object Load(Type type)
    {
        object block = Activator.CreateInstance(type);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
        {
            __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
            if (attribute?.Type == FieldType.Constant)
                field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
            else if (attribute?.Type == FieldType.FunctionBlock)
                field.SetValue(block, Load(field.FieldType));
        }
        return block;
    }
}
