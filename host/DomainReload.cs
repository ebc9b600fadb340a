using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

/// <summary>
/// What Unity's domain reload does for a new play: every static of the game's assembly back to its
/// initial value. Each type's mutable statics are cleared and its static initialiser runs again
/// (called directly: the runtime runs a type initialiser only once by itself). Readonly statics
/// are never written through reflection (the runtime forbids it once the type is initialised);
/// the initialiser sets them again, to the same initial values.
/// </summary>
static class DomainReload
{
    public static void ResetStatics(Assembly assembly)
    {
        foreach (Type type in assembly.GetTypes())
        {
            if (type.ContainsGenericParameters) continue;
            // First the runtime's own initialisation (once per process), so it cannot come later
            // and undo what the game has set.
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsLiteral || f.IsInitOnly) continue;
                f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            }
            if (type.TypeInitializer != null) RunAgain(type.TypeInitializer);
        }
    }

    static void RunAgain(ConstructorInfo typeInitializer)
    {
        var method = new DynamicMethod("rerun_cctor", null, Type.EmptyTypes, typeInitializer.DeclaringType.Module, true);
        ILGenerator il = method.GetILGenerator();
        il.Emit(OpCodes.Call, typeInitializer);
        il.Emit(OpCodes.Ret);
        ((Action)method.CreateDelegate(typeof(Action)))();
    }
}
