using System;
using System.Activities;
using System.Activities.Validation;
using System.Activities.XamlIntegration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Using_BS_CombinList_API
{
    [ComVisible(false)]
    public class Workflow1 : Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(Workflow1), this);
            isInitialized = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public Workflow1()
        {
            this.InitializeComponent();

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            bool initialized = false;
            this.BeforeInitializeComponent(ref initialized);


            if (initialized)
            {

                return;

            }
            string resourceLocator = this.FindResource();
            System.IO.Stream s = typeof(Workflow1).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try
            {

                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;

                xmlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Workflow1));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);

            }
            finally
            {
                if ((xmlReader != null))
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null))
                {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resourceNames = typeof(Workflow1).Assembly.GetManifestResourceNames();

            for (int i = 0; i < resourceNames.Length; i = (i + 1))
            {
                string currentResourceName = resourceNames[i];
                if (currentResourceName.Contains(".Workflow1.g.xaml") || (currentResourceName.Equals("Workflow1.g.xaml")))
                {
                    return currentResourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
    }
}
