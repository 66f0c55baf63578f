using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Linq.Expressions;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Server.G4ServiceInterface;
using System.ServiceModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    /// <summary>
    /// Class which generates a dll containing the CustomObject definitions.
    /// </summary>
    class APIGenerator
    {

        /// <summary>
        /// Holds the file name passed to the last Save call. It stays null until a Generate call
        /// gets as far as saving, so GetGeneratedDll can tell whether a file exists to read back.
        /// </summary>
        private static string _lastDllFullName;
        /// <summary>
        /// Assembly and file name used when the session has no service name. A non-empty service
        /// name replaces it in Generate.
        /// </summary>
        private static readonly string _cobjectDllName = "CustomObject"; 
        private static int _domainNumber = 0;
        


        private static void GenerateAssemblyAndModule()
        {
             
        }

        /// <summary>
        /// Defines a public class deriving from cObject in the given module and marks it with
        /// DataContract. Its parameterless constructor records the type name and namespace in the
        /// base class, and properties are added afterwards through AddProperty before the caller
        /// bakes the type.
        /// </summary>
        private static TypeBuilder CreateType(ModuleBuilder modBuilder, string typeName)
        { 
            // The namespace depends on whether a service name is set. The same string is also
            // baked into the constructor below, so both always agree.
            var nameSpace = string.IsNullOrEmpty(SessionInfo.Current.ServiceName) ? "SyteVio.G4Service.CustomObject" : "SyteVio.G4Service.ServiceCustomObject";

            var myTypeBuilder = modBuilder.DefineType(
                    nameSpace + "." + typeName, TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.AutoClass | TypeAttributes.BeforeFieldInit,
                    typeof(cObject), null
            );

            //Set DataContract
            var constructorInfo2 = typeof(DataContractAttribute).GetConstructor(Type.EmptyTypes);
            myTypeBuilder.SetCustomAttribute(new CustomAttributeBuilder(constructorInfo2, new object[] { }));
             

            
            
            // The emitted constructor runs the base parameterless constructor first and then
            // writes typeName and nameSpace into the base class's non-public instance fields
            // _typeName and _nameSpace.
            var constructorPartser = myTypeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes);
            var constructorPartserIL = constructorPartser.GetILGenerator();

            constructorPartserIL.Emit(OpCodes.Nop);
            constructorPartserIL.Emit(OpCodes.Ldarg_0);
            constructorPartserIL.Emit(OpCodes.Call, myTypeBuilder.BaseType.GetConstructor(Type.EmptyTypes));
            constructorPartserIL.Emit(OpCodes.Nop);
            constructorPartserIL.Emit(OpCodes.Nop);
            constructorPartserIL.Emit(OpCodes.Ldarg_0);
            constructorPartserIL.Emit(OpCodes.Ldstr, typeName);
            constructorPartserIL.Emit(OpCodes.Stfld, myTypeBuilder.BaseType.GetField("_typeName", BindingFlags.NonPublic | BindingFlags.Instance));
            constructorPartserIL.Emit(OpCodes.Ldarg_0);
            constructorPartserIL.Emit(OpCodes.Ldstr, nameSpace);
            constructorPartserIL.Emit(OpCodes.Stfld, myTypeBuilder.BaseType.GetField("_nameSpace", BindingFlags.NonPublic | BindingFlags.Instance));
            constructorPartserIL.Emit(OpCodes.Nop);
            constructorPartserIL.Emit(OpCodes.Ret);

            return myTypeBuilder;
        }

        /// <summary>
        /// Adds a property whose getter and setter hold no storage of their own. Each accessor
        /// routes through the base class's GetValue(string) and SetValue(string, object), keyed by
        /// the property name.
        /// </summary>
        private static void AddProperty(string propertyName, Type propertyType, TypeBuilder myTypeBuilder)
        {

            var attr = System.Reflection.PropertyAttributes.HasDefault;
            PropertyBuilder propertyBuilder = myTypeBuilder.DefineProperty(propertyName, attr, propertyType, null);

            // Family (4) OR FamANDAssem (2) gives the access bits 6, which is the Public
            // accessibility value. HideBySig and SpecialName mark the methods as property
            // accessors.
            const MethodAttributes getSetAttr = MethodAttributes.Family | MethodAttributes.HideBySig |
                                                MethodAttributes.SpecialName | MethodAttributes.FamANDAssem;

            MethodBuilder getMethod = myTypeBuilder.DefineMethod("get_" + propertyName, getSetAttr, propertyType, Type.EmptyTypes);

            ILGenerator propertyGetIL = getMethod.GetILGenerator();
            var returner = propertyGetIL.DefineLabel();
            propertyGetIL.DeclareLocal(propertyType);
            propertyGetIL.Emit(OpCodes.Nop);
            propertyGetIL.Emit(OpCodes.Ldarg_0);
            propertyGetIL.Emit(OpCodes.Ldstr, propertyName);
            // GetValue returns an object that must be converted to the declared type. Value types
            // are unboxed, so a null or mismatched stored value throws at that point, while
            // reference types are cast with castclass, which passes null through.
            propertyGetIL.Emit(OpCodes.Call, myTypeBuilder.BaseType.GetMethod("GetValue", new Type[] { typeof(String) }));
            if(propertyType.IsValueType)
                propertyGetIL.Emit(OpCodes.Unbox_Any, propertyType);
            else
                propertyGetIL.Emit(OpCodes.Castclass, propertyType);
            // The result is stored in a local and reloaded after a branch to the label that
            // immediately follows it, so the net effect is to return the converted value.
            propertyGetIL.Emit(OpCodes.Stloc_0);
            propertyGetIL.Emit(OpCodes.Br_S, returner);
            propertyGetIL.MarkLabel(returner);
            propertyGetIL.Emit(OpCodes.Ldloc_0);
            propertyGetIL.Emit(OpCodes.Ret);




            //Build SetMethod

            MethodBuilder setMethod = myTypeBuilder.DefineMethod("set_" + propertyName, getSetAttr, null, new Type[] { propertyType });

            ILGenerator propertySetIL = setMethod.GetILGenerator();

            // The setter pushes this, the property name and the incoming value. Value types are
            // boxed first, because SetValue takes an object.
            propertySetIL.Emit(OpCodes.Ldarg_0);
            propertySetIL.Emit(OpCodes.Ldstr, propertyName);
            propertySetIL.Emit(OpCodes.Ldarg_1);
            if(propertyType.IsValueType)
                propertySetIL.Emit(OpCodes.Box, propertyType);
            propertySetIL.Emit(OpCodes.Call, myTypeBuilder.BaseType.GetMethod("SetValue", new Type[] { typeof(String), typeof(Object) }));
            propertySetIL.Emit(OpCodes.Ret);

            propertyBuilder.SetGetMethod(getMethod);
            propertyBuilder.SetSetMethod(setMethod);
        }

        /// <summary>
        /// Builds a fresh run-and-save assembly with a new version and fills one module with a
        /// generated type per qualifying deployed table. It then writes the result to a .dll named
        /// after the assembly, so each call produces a separate assembly.
        /// </summary>
        public static void Generate()
        {
            AssemblyName assemblyName = new AssemblyName();
            // For example, an empty service name produces an assembly called CustomObject, saved
            // as CustomObject.dll.
            assemblyName.Name = string.IsNullOrEmpty(SessionInfo.Current.ServiceName) ? _cobjectDllName : SessionInfo.Current.ServiceName;
            assemblyName.Version = new Version(string.Format("1.0.0.{0}", _domainNumber++));
            var thisDomain = Thread.GetDomain();
            var assembly = thisDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.RunAndSave);

            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { assemblyName.Version.ToString() }));
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyTitleAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "CObject Class Library" }));
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyCopyrightAttribute).GetConstructor(new[] { typeof(string) }), new object[] { " Torterel " }));
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyDescriptionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "CObject Class Library" }));
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyCompanyAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "Torterel" }));
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyProductAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "CObject Class Library" }));


           // The module file name equals the name later given to Save, so the module is written
           // into that same single .dll. Debug symbol emission is turned off.
           var builder = assembly.DefineDynamicModule((assembly.GetName()).Name, (assembly.GetName()).Name + ".dll", false);

            var tables = new EntityCollection<ObjectEntity>();
            using (var Adapter = new G4DataAdapter())
            {
     
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                // Only tables flagged as deployed are fetched. The adapter is disposed as soon as
                // the fetch completes.
                filter.PredicateExpression.Add(ObjectFields.IsDeployed == true);
                Adapter.FetchEntityCollection(tables, filter);

            }

            foreach (var table in tables)
            {

                // With a service name set, every deployed table qualifies. Without one, a table
                // qualifies only if it allows custom fields or is named Address, Recurrence,
                // DeleteOccurrence or Service.
                if (string.IsNullOrEmpty(SessionInfo.Current.ServiceName) && (table.AllowCustomFields || table.TableName == "Address" || table.TableName == "Recurrence" || table.TableName == "DeleteOccurrence" || table.TableName == "Service") || !string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
                {

                    var customObject = new CustomObjectEntity(table.TableName);


                    // Tables whose custom object reports no fields get no generated type at all.
                    if (customObject.Fields.Count > 0)
                    {

                        TypeBuilder customType = CreateType(builder, table.TableName);

                        foreach (var field in customObject.Fields)
                        {
                            // The comparison is case-insensitive because of ToLower. The listed
                            // names, such as id and rowversion, produce no property on the
                            // generated type.
                            switch (field.Name.ToLower())
                            {
                                case "id":
                                case "createddate":
                                case "createdbyuserid":
                                case "modifieddate":
                                case "modifiedbyuserid":
                                case "locationid":
                                case "rowversion":
                                    continue;
                            }
                            AddProperty(field.Name, field.DataType, customType);
                        }

                        // Completes the type so that it is included when the assembly is saved.
                        customType.CreateType();
                    }
                }
            }
            {
                var fileName = assembly.GetName().Name + ".dll";
                // Adds a Win32 version resource built from the assembly attributes set above. No
                // directory was given, so Save writes the file relative to the current directory.
                assembly.DefineVersionInfoResource();
                assembly.Save(fileName);
                _lastDllFullName = fileName;
            }


        }

        /// <summary>
        /// Regenerates the assembly on every call and returns its file bytes, or null if no file
        /// name was recorded or reading fails.
        /// </summary>
        internal static byte[] GetGeneratedDll()
        {
            Generate();
            if (string.IsNullOrEmpty(_lastDllFullName))
                return null;

            // The file is opened outside the try, so an error from File.Open propagates to the
            // caller. Only errors raised while reading are turned into null.
            using (var dllFileProxy = File.Open(_lastDllFullName, FileMode.Open))
            {
                try
                {
                    var dll = new Byte[dllFileProxy.Length];
                    // The whole length is requested in one Read call, and the length is cast to
                    // int, which limits the buffer to int-sized files.
                    dllFileProxy.Read(dll, 0, (int)dllFileProxy.Length);
                    return dll;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
			 
    }
}
