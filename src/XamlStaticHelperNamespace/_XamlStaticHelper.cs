/*
 * Builds and caches the XamlSchemaContext that XAML loading code takes from SchemaContext.
 * SchemaContext reuses the weakly held context while it is alive and otherwise builds a new one
 * from AssemblyList. LoadAssemblies fills that list once with a fixed set of framework assemblies
 * plus the executing assembly. Load resolves each name by full name and, if that fails, by simple
 * name and public key token.
 */
#pragma warning disable 1591

namespace XamlStaticHelperNamespace
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
    internal class _XamlStaticHelper
    {
        /// <summary>
        /// Held weakly so the context can be collected between uses; SchemaContext rebuilds it when
        /// Target is null.
        /// </summary>
        private static System.WeakReference schemaContextField;
        private static global::System.Collections.Generic.IList<global::System.Reflection.Assembly> assemblyListField;
        
        internal static global::System.Xaml.XamlSchemaContext SchemaContext
        {
            get
            {
                global::System.Xaml.XamlSchemaContext schemaContext = null;
                if ((schemaContextField != null))
                {
                    // Target is null once the context has been collected, so the code falls
                    // through to build a new one.
                    schemaContext = ((global::System.Xaml.XamlSchemaContext)(schemaContextField.Target));
                    if ((schemaContext != null))
                    {
                        return schemaContext;
                    }
                }
                // When LoadAssemblies returns, its list holds 13 entries, so this branch is the
                // one taken.
                if ((AssemblyList.Count > 0))
                {
                    schemaContext = new global::System.Xaml.XamlSchemaContext(AssemblyList);
                }
                else
                {
                    schemaContext = new global::System.Xaml.XamlSchemaContext();
                }
                // Only the weak reference is stored, so once callers drop the context a later call
                // builds a fresh one.
                schemaContextField = new System.WeakReference(schemaContext);
                return schemaContext;
            }
        }
        
        internal static global::System.Collections.Generic.IList<global::System.Reflection.Assembly> AssemblyList
        {
            get
            {
                if ((assemblyListField == null))
                {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }
        
        private static global::System.Collections.Generic.IList<global::System.Reflection.Assembly> LoadAssemblies()
        {
            global::System.Collections.Generic.IList<global::System.Reflection.Assembly> assemblies = new global::System.Collections.Generic.List<global::System.Reflection.Assembly>();
            assemblies.Add(Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
                        "7f11d50a3a"));
            assemblies.Add(Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e" +
                        "089"));
            assemblies.Add(Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3" +
                        "856ad364e35"));
            assemblies.Add(Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c56193" +
                        "4e089"));
            assemblies.Add(Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c56193" +
                        "4e089"));
            assemblies.Add(Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e08" +
                        "9"));
            assemblies.Add(Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKe" +
                        "yToken=b77a5c561934e089"));
            assemblies.Add(Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, Publick" +
                        "eyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77" +
                        "a5c561934e089"));
            assemblies.Add(Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c56193" +
                        "4e089"));
            assemblies.Add(Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934" +
                        "e089"));
            assemblies.Add(Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c5" +
                        "61934e089"));
            // Added after the framework assemblies so the schema context also sees types declared
            // in this program.
            assemblies.Add(global::System.Reflection.Assembly.GetExecutingAssembly());
            return assemblies;
        }
        
        private static global::System.Reflection.Assembly Load(string assemblyNameVal)
        {
            global::System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(assemblyNameVal);
            // Read up front so the fallback can keep it; if the name carries no token it is null
            // and the fallback matches by simple name alone.
            byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
            global::System.Reflection.Assembly assembly = null;
            try
            {
                assembly = System.Reflection.Assembly.Load(assemblyName.FullName);
            }
            catch (global::System.Exception e)
            {
                // Any failure retries with only the simple name, for example "System.Xml" plus its
                // token, dropping version and culture. An exception from this second Load reaches
                // the caller.
                global::System.Reflection.AssemblyName newAssemblyName = new global::System.Reflection.AssemblyName(assemblyName.Name);
                if ((publicKeyToken != null))
                {
                    newAssemblyName.SetPublicKeyToken(publicKeyToken);
                }
                assembly = System.Reflection.Assembly.Load(newAssemblyName);
            }
            return assembly;
        }
    }
}

#pragma warning restore 1591
