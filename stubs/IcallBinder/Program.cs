// Build step of the engine stand-in: turns each InternalCall extern of type T in UnityEngine.dll that has a
// stand-in native (a static method of the same name in TNatives, constructors named Construct, the instance
// first) into a call to it, as the engine does when it registers its internal calls. Other externs stay.
using System;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class Program
{
	static int Main(string[] args)
	{
		string path = args[0];
		int bound = 0;
		using(AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(path, new ReaderParameters { InMemory = true }))
		{
			ModuleDefinition module = assembly.MainModule;
			foreach(TypeDefinition type in module.GetTypes().ToList())
			{
				TypeDefinition natives = module.GetType(type.Namespace, type.Name + "Natives");
				if(natives == null)
				{
					continue;
				}
				foreach(MethodDefinition method in type.Methods.Where(m => m.IsInternalCall))
				{
					MethodDefinition native = natives.Methods.FirstOrDefault(n => Fits(method, n));
					if(native != null)
					{
						Bind(module, method, native);
						bound++;
					}
				}
			}
			assembly.Write(path);
		}
		Console.WriteLine("IcallBinder: " + bound + " internal calls bound in " + path);
		return 0;
	}

	static bool Fits(MethodDefinition method, MethodDefinition native)
	{
		if(native.Name != (method.IsConstructor ? "Construct" : method.Name) || native.ReturnType.FullName != method.ReturnType.FullName)
		{
			return false;
		}
		string[] wanted = (method.IsStatic ? new string[0] : new[] { method.DeclaringType.FullName }).Concat(method.Parameters.Select(p => p.ParameterType.FullName)).ToArray();
		return wanted.SequenceEqual(native.Parameters.Select(p => p.ParameterType.FullName));
	}

	static void Bind(ModuleDefinition module, MethodDefinition method, MethodDefinition native)
	{
		method.IsInternalCall = false;
		method.IsIL = true;
		method.IsManaged = true;
		method.Body = new MethodBody(method);
		ILProcessor il = method.Body.GetILProcessor();
		if(method.IsConstructor)
		{
			MethodDefinition base_constructor = method.DeclaringType.BaseType.Resolve().Methods.First(m => m.IsConstructor && !m.IsStatic && !m.HasParameters);
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Call, module.ImportReference(base_constructor));
		}
		int count = method.Parameters.Count + (method.IsStatic ? 0 : 1);
		for(int i = 0; i < count; i++)
		{
			il.Emit(OpCodes.Ldarg, i);
		}
		il.Emit(OpCodes.Call, native);
		il.Emit(OpCodes.Ret);
	}
}
