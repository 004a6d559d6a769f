/*
 * Renders Razor template files to strings by parsing each file into a CodeDom unit, compiling it
 * into an assembly and running the generated page class through reflection. A caller builds a
 * TemplateResult, for example through TemplateController.Template, and passes it to
 * TemplateDriver.Drive, which gathers the calling assembly and everything it references into an
 * AssemblyContext before calling Execute. TemplateResult then sets up an ExecuteContext and asks
 * DynamicAssemblyCache for an assembly, which it compiles on a miss or when the file is newer than
 * its cached build. TemplatePageExecutor then fills the page's data, runs it and reads its output.
 * When a page sets Layout, that output becomes ChildBody and the layout file goes through the same
 * cache-and-execute path, with every level sharing one ExecuteContext. The compiled-assembly cache
 * and the default base type are static and shared by every render in the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.IO;
using System.Web.Razor;
using System.CodeDom;
using RazorTemplateEngine.Resources;
using System.Reflection;
using System.CodeDom.Compiler;

namespace RazorTemplateEngine
{
    #region Template Engine
    /// <summary>
    /// The base for all template result
    /// </summary>
    public abstract class ActionResult
    {
        /// <summary>
        /// Runs the result with the assemblies gathered by TemplateDriver.Drive and returns what it
        /// produces; TemplateResult returns the rendered text.
        /// </summary>
        public abstract object Execute(AssemblyContext controllerContext);
    }
    /// <summary>
    /// TemplateDataDictionary
    /// </summary>
    public class TemplateDataDictionary : IDictionary<string, object>
    {
        /// <summary>
        /// Backing store for every member, so its rules apply: Add on an existing key throws, the
        /// indexer setter overwrites, and the indexer getter throws for a missing key.
        /// </summary>
        Dictionary<string, object> tempData;

        public TemplateDataDictionary()
        {
            this.tempData = new Dictionary<string, object>();
        }

        /// <summary>
        /// Exposes the inner dictionary itself rather than a copy; TemplatePageExecutor hands this
        /// object to the page, so the page and the caller read and write the same entries.
        /// </summary>
        public Dictionary<string, object> TempData
        {
            get { return tempData; }
        }

        #region IDictionary<string,object> Members

        public void Add(string key, object value)
        {
            tempData.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return tempData.ContainsKey(key);
        }

        public ICollection<string> Keys
        {
            get { return tempData.Keys; }
        }

        public bool Remove(string key)
        {
            return tempData.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return tempData.TryGetValue(key, out value);
        }

        public ICollection<object> Values
        {
            get { return tempData.Values; }
        }

        public object this[string key]
        {
            get
            {
                return tempData[key];
            }
            set
            {
                tempData[key] = value;
            }
        }

        #endregion

        #region ICollection<KeyValuePair<string,object>> Members

        /// <summary>
        /// Dictionary implements the pair-based ICollection members explicitly, hence the cast;
        /// adding a pair whose key is already present throws just like Add(key, value).
        /// </summary>
        public void Add(KeyValuePair<string, object> item)
        {
            ((ICollection<KeyValuePair<string, object>>)tempData).Add(item);
        }

        public void Clear()
        {
            tempData.Clear();
        }

        public bool Contains(KeyValuePair<string, object> item)
        {
            return tempData.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)tempData).CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return tempData.Count; }
        }

        public bool IsReadOnly
        {
            get
            {
                return ((ICollection<KeyValuePair<string, object>>)tempData).IsReadOnly;
            }
        }

        /// <summary>
        /// Removes the entry only when both the key and the value match the pair, as the explicit
        /// ICollection implementation of Dictionary does.
        /// </summary>
        public bool Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)tempData).Remove(item);
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,object>> Members

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return tempData.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)tempData).GetEnumerator();
        }

        #endregion
    }
    /// <summary>
    /// Template result with parse template and execute template
    /// </summary>
    public class TemplateResult : ActionResult
    {
        /// <summary>
        /// template file path
        /// </summary>
        public string OriginalTemplatePath { get; set; }
        /// <summary>
        /// template data
        /// </summary>
        public TemplateDataDictionary TemplateData { get; set; }

        /// <summary>
        /// Validates the path, builds a fresh ExecuteContext, gets the compiled assembly for the
        /// file and runs it, returning the page output wrapped by any layouts it names.
        /// </summary>
        public override object Execute(AssemblyContext assemblyContext)
        {
            if (string.IsNullOrEmpty(this.OriginalTemplatePath))
            {
                throw new ArgumentNullException("OriginalTemplatePath");
            }

            //初始化contextBody
            ExecuteContext context = new ExecuteContext();
            // A null TemplateData becomes an empty dictionary, so SetTemplateData never
            // dereferences null.
            context.tempData = this.TemplateData ?? new TemplateDataDictionary();
            // ChildBody starts null; only a layout level receives a body, set by
            // TemplatePageExecutor after running the page below it.
            context.ChildBody = null;
            //Razor模板的父亲目录
            context.srcTemplatePath = new FileInfo(this.OriginalTemplatePath).DirectoryName;
            context.assemblyContext = assemblyContext;

            //获取模板动态编译的程序集
            DynamicAssemblyCache cache = new DynamicAssemblyCache(this.OriginalTemplatePath, context);
            // The template and any layout are looked up first as given, then under
            // srcTemplatePath, the template's folder made absolute by FileInfo against the current
            // directory; for a template at views/home.cshtml, a layout named _layout.cshtml is
            // found as views/_layout.cshtml.
            Assembly assembly = cache.GetAssemblyFromRazor();
            TemplatePageExecutor executor = new TemplatePageExecutor(assembly);
            return executor.Execute(context);
        }
    }
    /// <summary>
    /// Parser request context
    /// </summary>
    public class ParserRequestContext
    {
        /// <summary>
        /// template source text
        /// </summary>
        public string TemplateSource { get; set; }
    }

    /// <summary>
    /// compile exception
    /// </summary>
    public class CompileErrorException : Exception
    {
        /// <summary>
        /// Compiler errors kept as given; Message formats them on first read.
        /// </summary>
        CompilerErrorCollection innerErrors;
        public CompileErrorException(CompilerErrorCollection errors)
        {
            innerErrors = errors;
        }
        StringBuilder errorMessage;

        public override string Message
        {
            get
            {
                // Built once on first access and then cached; each error's ToString() goes on its
                // own line, so two errors give two lines each ending in a newline.
                if (errorMessage == null)
                {
                    errorMessage = new StringBuilder();
                    foreach (CompilerError error in this.innerErrors)
                    {
                        errorMessage.Append(error.ToString());
                        errorMessage.Append(Environment.NewLine);
                    }
                }
                return errorMessage.ToString();
            }

        }
        public override string ToString()
        {            
            // Appends the formatted error list after the base exception text.
            return base.ToString() + Environment.NewLine + this.Message;
        }
    }
    /// <summary>
    /// RazorToCompileUnitParser
    /// </summary>
    public class RazorToCompileUnitParser
    {
        /// <summary>
        /// Turns Razor source into a C# CodeDom compile unit. The generated class is always
        /// RazorTemplateEngine.__TemplateInherit because the host's getters return fixed names, and
        /// its base class is read from TemplateDriver.DefaultTemplateBaseType at the time of the
        /// call, so changing that static property affects every later parse.
        /// </summary>
        public System.CodeDom.CodeCompileUnit Parse(ParserRequestContext request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            TemplatePageRazorHost host = new TemplatePageRazorHost(new System.Web.Razor.CSharpRazorCodeLanguage());
            host.DefaultBaseClass = TemplateDriver.DefaultTemplateBaseType.FullName;
            System.Web.Razor.RazorTemplateEngine engine = new System.Web.Razor.RazorTemplateEngine(host);
            // Parses the source text from memory, so no file access happens here; the caller has
            // already read the file.
            GeneratorResults result = engine.GenerateCode(new StringReader(request.TemplateSource));
            System.CodeDom.CodeCompileUnit compileUnit = result.GeneratedCode;
            return compileUnit;
        }
    }
    /// <summary>
    /// AssemblyContext
    /// </summary>
    public class AssemblyContext
    {
        /// <summary>
        /// Filled by TemplateDriver.Drive with the calling assembly plus every assembly it
        /// references, directly or indirectly, that could be loaded.
        /// </summary>
        public Assembly[] ReferenceAssemblies { get; set; }
    }
    #endregion

    #region Base Page
    /// <summary>
    /// TemplateController
    /// </summary>
    public class TemplateController
    {
        public TemplateDataDictionary TemplateData { get; set; }

        /// <summary>
        /// Protected, so it is used through a subclass, which fills TemplateData before asking for
        /// a result.
        /// </summary>
        protected TemplateController()
        {
            this.TemplateData = new TemplateDataDictionary();
        }

        /// <summary>
        /// The result shares this controller's TemplateData object rather than a copy, so entries
        /// added after this call but before Execute still reach the page. The path is only stored
        /// here; it is checked and resolved when the result executes.
        /// </summary>
        public virtual TemplateResult Template(string path)
        {
            TemplateResult result = new TemplateResult();
            result.TemplateData = this.TemplateData;
            result.OriginalTemplatePath = path;
            return result;
        }
    }
    /// <summary>
    /// readering view the base class
    /// </summary>
    public abstract class RazorPage
    {
        /// <summary>
        /// Buffer the page writes into; TemplatePageExecutor reads it by name through reflection
        /// after Execute, as it does TemplateData, ChildBody and Layout, so these member names must
        /// stay as they are.
        /// </summary>
        public abstract StringBuilder ParseResult { get; }

        public abstract Dictionary<string, object> TemplateData { get; set; }

        public abstract void WriteLiteral(string literal);

        public abstract void Write(object obj);

        /// <summary>
        /// A non-empty Layout after Execute makes TemplatePageExecutor render the named layout file
        /// with this page's output as its body.
        /// </summary>
        public abstract string Layout { get; set; }

        public abstract string ChildBody { get; set; }

        public abstract string RenderBody();

        /// <summary>
        /// Empty by default; the class generated from a template overrides it with the template
        /// body, which emits text through Write and WriteLiteral.
        /// </summary>
        public virtual void Execute()
        {

        }
    }
    /// <summary>
    /// __TemplatePage
    /// </summary>
    public class __TemplatePage : RazorPage
    {
        /// <summary>
        /// Accumulates all output for one page instance; a new instance is created for every
        /// execution, so output never carries over between renders.
        /// </summary>
        private StringBuilder resultBuilder = new StringBuilder();
        /// <summary>
        /// Replaced by SetTemplateData with the caller's dictionary before Execute runs.
        /// </summary>
        private Dictionary<string, object> templateData = new Dictionary<string, object>();
        private string _layout;

        public override StringBuilder ParseResult
        {
            get { return resultBuilder; }
        }

        public override Dictionary<string, object> TemplateData
        {
            get
            {
                return templateData;
            }
            set
            {
                templateData = value;
            }
        }

        public override void WriteLiteral(string literal)
        {
            resultBuilder.Append(literal);
        }

        /// <summary>
        /// Null values write nothing; anything else is appended as its ToString() text, unchanged.
        /// </summary>
        public override void Write(object obj)
        {
            if (obj != null)
                resultBuilder.Append(obj.ToString());
        }

        public override string Layout
        {
            get
            {
                return _layout;
            }
            set
            {
                _layout = value;
            }
        }

        public override string ChildBody
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the inner page's output when this page runs as a layout, and an empty string
        /// when it runs directly, so a layout file can also be rendered on its own.
        /// </summary>
        public override string RenderBody()
        {
            if (ChildBody != null)
                return ChildBody;
            return string.Empty;
        }
    }
    /// <summary>
    /// TemplateDriver
    /// </summary>
    public class TemplateDriver
    {
        /// <summary>
        /// Static and shared by every parse in the process; the parser uses its FullName as the
        /// generated class's base class.
        /// </summary>
        private static Type defaultTemplateBaseType = typeof(__TemplatePage);
        /// <summary>
        /// Collects reference assemblies starting from the assembly that called Drive, then
        /// executes the result with them. Because GetCallingAssembly is used, the assembly whose
        /// code calls Drive decides which assemblies make up the reference set.
        /// </summary>
        public static object Drive(ActionResult actionResult)
        {
            AssemblyContext context = new AssemblyContext();
            AssemblyReferenceResolver resolver = new AssemblyReferenceResolver(Assembly.GetCallingAssembly());
            List<Assembly> result = resolver.RecurseReferenceAssemblies;
            // The resolver returns only referenced assemblies, not the one it starts from, so the
            // caller's own assembly is added here to be part of the set too.
            result.Add(Assembly.GetCallingAssembly());
            context.ReferenceAssemblies = result.ToArray();

            return actionResult.Execute(context);
        }

        public static Type DefaultTemplateBaseType
        {
            get
            {
                return defaultTemplateBaseType;
            }
            set
            {
                defaultTemplateBaseType = value;
            }
        }
    }
    /// <summary>
    /// TemplatePageRazorHost
    /// </summary>
    public class TemplatePageRazorHost : RazorEngineHost
    {
        /// <summary>
        /// TemplatePageExecutor locates the generated type by joining NamespanceConst and
        /// ClassNameConst, so these two must match what the generator emits.
        /// </summary>
        public const string BaseClassConst = "__TemplatePage";
        public const string ClassNameConst = "__TemplateInherit";
        public const string NamespanceConst = "RazorTemplateEngine";

        private string baseClass;

        /// <summary>
        /// Starts with the short base class name; RazorToCompileUnitParser replaces it with the
        /// full name of TemplateDriver.DefaultTemplateBaseType.
        /// </summary>
        public TemplatePageRazorHost(System.Web.Razor.RazorCodeLanguage codeLanguage)
            : base(codeLanguage)
        {
            baseClass = BaseClassConst;
        }

        public override string DefaultBaseClass
        {
            
            get
            {
                return baseClass;
            }
            set
            {
                baseClass = value;
            }
        }

        /// <summary>
        /// The getter always returns the constant, so an assigned value never changes the generated
        /// class name that TemplatePageExecutor depends on.
        /// </summary>
        public override string DefaultClassName
        {     
            get
            {
                return ClassNameConst;
            }
            set
            {
                base.DefaultClassName = value;
            }
        }

        /// <summary>
        /// Like DefaultClassName, the namespace stays fixed whatever is assigned.
        /// </summary>
        public override string DefaultNamespace
        {
            get
            {
                return NamespanceConst;
            }
            set
            {
                base.DefaultNamespace = value;
            }
        }

        /// <summary>
        /// After the base processing, adds a using for the namespace of __TemplatePage and one for
        /// each namespace listed in the RazorTemplateEngineImportNamespace config section, so
        /// template code can name those types unqualified.
        /// </summary>
        public override void PostProcessGeneratedCode(CodeCompileUnit codeCompileUnit, CodeNamespace generatedNamespace, CodeTypeDeclaration generatedClass, CodeMemberMethod executeMethod)
        {
            base.PostProcessGeneratedCode(codeCompileUnit, generatedNamespace, generatedClass, executeMethod);
            generatedNamespace.Imports.Add(GetBaseClassNamepace());
            ImportNamespaceResolver resolver = new ImportNamespaceResolver();
            // GetConfigNamespaces is an iterator, so the config section is read, and any
            // configuration error thrown, only when this loop starts.
            foreach (Namespace ns in resolver.GetConfigNamespaces())
            {
                generatedNamespace.Imports.Add(new CodeNamespaceImport(ns.NamespaceName));
            }
        }

        /// <summary>
        /// Always the namespace of __TemplatePage, even when DefaultTemplateBaseType points at a
        /// type in another namespace.
        /// </summary>
        private CodeNamespaceImport GetBaseClassNamepace()
        {
            return new CodeNamespaceImport(typeof(__TemplatePage).Namespace);
        }
    }
    #endregion

    #region Import Namespace
    /// <summary>
    /// Set importance namespaces to __TemplatePage class
    /// </summary>
    public class ImportNamespaceResolver : ConfigurationSection
    {
        /// <summary>
        /// The unnamed default collection lets namespace elements sit directly inside the section
        /// element, without a wrapping collection element.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public NamespaceCollection ImportNamespaces
        {
            get
            {
                return (NamespaceCollection)this[""];
            }
        }

        /// <summary>
        /// Yields the namespaces declared in the app config, or nothing when the section is absent.
        /// </summary>
        public IEnumerable<Namespace> GetConfigNamespaces()
        {
            ImportNamespaceResolver config;
            //Get the definition namespace from the app.config
            try
            {
                // GetSection returns null, without throwing, when the section is absent; then no
                // namespace is imported. Only a malformed section reaches the catch, and its
                // details are replaced by a generic message.
                config = (ImportNamespaceResolver)ConfigurationManager.GetSection("RazorTemplateEngineImportNamespace");
            }
            catch
            {
                throw new ConfigurationErrorsException("Missing configuration!");
            }
            if (config == null)
            {
                yield break;
            }

            foreach (Namespace ns in config.ImportNamespaces)
            {
                yield return ns;
            }
        }
    }

    public class Namespace : ConfigurationElement
    {
        /// <summary>
        /// Required attribute of each element; its text is used as given for a using import.
        /// </summary>
        [ConfigurationProperty("namespace", DefaultValue = "", IsRequired = true)]
        public string NamespaceName
        {
            get
            {
                return (string)this["namespace"];
            }
        }
    }
    #endregion

    #region Assembly Resolver
    /// <summary>
    /// Load the referenced assemblies
    /// </summary>
    public class AssemblyReferenceResolver
    {
        /// <summary>
        /// The assembly whose references are walked; it is not itself added to the result.
        /// </summary>
        Assembly _targetAssembly;
        /// <summary>
        /// Keyed by assembly FullName; it doubles as the visited set that stops the walk from
        /// revisiting an assembly or looping on circular references.
        /// </summary>
        Dictionary<string, Assembly> assemblyStore = new Dictionary<string, Assembly>();
        public AssemblyReferenceResolver(Assembly targetAssembly)
        {
            this._targetAssembly = targetAssembly;
        }

        /// <summary>
        /// Each read clears the store and walks the whole reference graph again, returning a new
        /// list, so callers can change the list without touching the store.
        /// </summary>
        public List<Assembly> RecurseReferenceAssemblies
        {
            get
            {
                //Recurse callingassemly
                assemblyStore.Clear();
                PushReferenceAssembly(this._targetAssembly);
                return assemblyStore.Values.ToList();
            }
        }

        /// <summary>
        /// Depth-first walk: each referenced name is loaded, stored, then walked itself. For A
        /// referencing B and C, with B referencing C, C is found and stored under B, so when A's
        /// own reference to C comes up it is already stored and skipped.
        /// </summary>
        private void PushReferenceAssembly(Assembly parent)
        {
            if (parent == null)
            {
                return;
            }

            AssemblyName[] assemblyNames = parent.GetReferencedAssemblies();
            if (assemblyNames == null)
            {
                return;
            }

            foreach (AssemblyName assemblyName in assemblyNames)
            {
                // Null means the reference either could not be loaded or is already stored; in
                // both cases its own references are not walked from here.
                Assembly currentAssemby = TryLoadAssemblyByAssemblyName(assemblyName, assemblyStore);
                if (currentAssemby != null)
                {
                    PushAssembly(currentAssemby);
                    PushReferenceAssembly(currentAssemby);
                }
            }

        }

        /// <summary>
        /// Tries a load by name first, then a file named after the assembly in the application base
        /// directory. Load failures are swallowed and give null. A loaded assembly already in the
        /// store also gives null, which is what ends the recursion.
        /// </summary>
        private Assembly TryLoadAssemblyByAssemblyName(AssemblyName assemblyName, Dictionary<string, Assembly> assemblyStore)
        {
            Assembly targetAssembly = null;
            try
            {
                targetAssembly = Assembly.Load(assemblyName);
            }
            catch
            {

            }

            if (targetAssembly == null)
            {
                //We cannot use LoadFrom but loadFile, because LoadFrom will cause same namespace and class name assemlby collision
                try
                {
                    targetAssembly = Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + assemblyName.Name + ".dll");
                }
                catch (Exception)
                {
                }
            }

            if (targetAssembly != null && assemblyStore.ContainsKey(targetAssembly.FullName))
            {
                return null;
            }

            return targetAssembly;
        }

        private void PushAssembly(Assembly assembly)
        {
            if (assembly == null)
            {
                return;
            }
            if (assemblyStore.ContainsKey(assembly.FullName))
            {
                return;
            }
            else
            {
                assemblyStore.Add(assembly.FullName, assembly);
            }
        }

    }
    #endregion

    #region Dynamic Assembly
    /// <summary>
    /// Dynamic compile assembly cache, if the file is not modified then get it from cache
    /// </summary>
    public class DynamicAssemblyCache
    {
        /// <summary>
        /// Path as requested, possibly relative; resolved against the current directory or the
        /// context's template folder.
        /// </summary>
        private string templatePath;
        private ExecuteContext _innerexecuteContext;
        /// <summary>
        /// Static, so compiled assemblies are shared across all instances and renders; entries are
        /// never removed, only replaced when their file is newer.
        /// </summary>
        private static Dictionary<string, DynamicAssembly> _innerCache = new Dictionary<string, DynamicAssembly>();

        public DynamicAssemblyCache(string OriginalTemplatePath, ExecuteContext executeContext)
        {
            if (string.IsNullOrEmpty(OriginalTemplatePath))
            {
                throw new ArgumentNullException("OriginalTemplatePath");
            }
            if (executeContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }
            _innerexecuteContext = executeContext;
            templatePath = OriginalTemplatePath;
        }

        /// <summary>
        /// Returns a compiled assembly for the template, reusing the cached one while the file has
        /// not been written since it was compiled. Otherwise the file is read, parsed to CodeDom
        /// and compiled, and the result creates or replaces the cache entry.
        /// </summary>
        public Assembly GetAssemblyFromRazor()
        {
            DynamicAssembly result = null;
            bool hasCached = false;
            TemplatePathResolver pathResolver = new TemplatePathResolver(_innerexecuteContext.srcTemplatePath);
            // The cache is keyed by the full path of the file the path resolves to, so the same
            // relative layout name in another template's folder gets an entry of its own.
            FileInfo fileInfo = pathResolver.GetFileInfo(templatePath);
            string cacheKey = fileInfo != null ? fileInfo.FullName : templatePath;
            if (_innerCache != null && _innerCache.TryGetValue(cacheKey, out result) && result != null)
            {
                // A cached entry whose file can no longer be resolved raises an error rather than
                // reusing the old assembly.
                if (fileInfo == null)
                {
                    throw new FileNotFoundException("templateFile");
                }
                //The current file hasn't change
                if (fileInfo.LastWriteTime <= result.LastWriteTime)
                {
                    return result.Target;
                }
                // Reached when the file changed after caching; marks that the entry must be
                // overwritten, since Add would throw on an existing key. Cache times are taken at
                // compile time, so a file compiled at time T and edited five minutes later has a
                // later write time and falls through to recompilation.
                hasCached = true;
            }

            // Checked before reading, so a missing file fails here with its path in the exception.
            if (!pathResolver.FileExist(templatePath))
            {
                throw new FileNotFoundException(templatePath);
            }


            TemplateFile templateFile = pathResolver.ReadTemplate(templatePath);
            //Parse template source
            RazorToCompileUnitParser parser = new RazorToCompileUnitParser();
            ParserRequestContext context = new ParserRequestContext();
            context.TemplateSource = templateFile.FileContent;
            System.CodeDom.CodeCompileUnit compileUnit = parser.Parse(context);

            //Dynmatic build code returns assemblies
            DynamicCSharpCodeBuilder builder = new DynamicCSharpCodeBuilder(_innerexecuteContext.assemblyContext);
            // The builder is given the AssemblyContext gathered by TemplateDriver.Drive; the
            // CompiledAssembly from its results is both cached and returned.
            CompilerResults results = builder.Complie(compileUnit);

            if (hasCached)
            {
                // Stamps the entry with the current time, not the file's write time, so later
                // comparisons are against compile time.
                _innerCache[cacheKey] = new DynamicAssembly { Target = results.CompiledAssembly, LastWriteTime = DateTime.Now };
            }
            else
            {
                _innerCache.Add(cacheKey, new DynamicAssembly { Target = results.CompiledAssembly, LastWriteTime = DateTime.Now });
            }

            return results.CompiledAssembly;
        }

    }

    /// <summary>
    /// Cache entry: a compiled template assembly and the time it was compiled.
    /// </summary>
    public class DynamicAssembly
    {
        public Assembly Target { get; set; }

        public DateTime LastWriteTime { get; set; }
    }
    #endregion

    #region TemplatePathResolver
    /// <summary>
    /// TemplatePathResolver
    /// </summary>
    public class TemplatePathResolver
    {
        /// <summary>
        /// Fallback folder for relative paths; TemplateResult sets it to the directory of the
        /// requested template, and layouts reuse it.
        /// </summary>
        private string _additionalsearchPath;
        public TemplatePathResolver(string additionalSearchPath)
        {
            _additionalsearchPath = additionalSearchPath;
        }
        /// <summary>
        /// Mirrors GetFileAbsolutlyPath: true when the path exists as given or under the fallback
        /// folder.
        /// </summary>
        public bool FileExist(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            return File.Exists(path) || File.Exists(Path.Combine(_additionalsearchPath, path));
        }
        /// <summary>
        /// Reads the resolved file into a TemplateFile, or returns null when neither location has
        /// it.
        /// </summary>
        public TemplateFile ReadTemplate(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            string absPath = GetFileAbsolutlyPath(path);
            if (string.IsNullOrEmpty(absPath))
            {
                return null;
            }

            //To avoiding locking readable file, use fileStream but File.ReadAllText for access template file
            FileStream fsRead = new FileStream(absPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            FileInfo info = new FileInfo(absPath);
            string fileContent = string.Empty;

            StreamReader sr = null;
            try
            {
                // Encoding.Default is only the fallback; with detection on, a byte order mark at
                // the start selects UTF-8 or UTF-16 instead.
                sr = new StreamReader(fsRead, System.Text.Encoding.Default, true);
                fileContent = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both are closed in finally so the file handle is released even when reading
                // fails; closing the reader also closes the stream, and closing it again does
                // nothing.
                if(sr != null)
                { 
                    sr.Close();
                }
                if (fsRead != null)
                {
                    fsRead.Close();
                }
            }

            TemplateFile file = new TemplateFile();
            file.FileItself = info;
            file.FileContent = fileContent;
            return file;
        }

        /// <summary>
        /// Returns the FileInfo of the resolved file, or null when it is not found; the cache uses
        /// its FullName as key and its LastWriteTime to spot changes.
        /// </summary>
        public FileInfo GetFileInfo(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            string absPath = GetFileAbsolutlyPath(path);
            if (string.IsNullOrEmpty(absPath))
            {
                return null;
            }
            return new FileInfo(absPath);
        }

        /// <summary>
        /// The path as given wins over the fallback. Path.Combine returns its second part unchanged
        /// when that part is rooted, so an absolute path that does not exist is tested twice and
        /// yields null. With folder views and _layout.cshtml missing from the current directory,
        /// views/_layout.cshtml is returned when it exists.
        /// </summary>
        private string GetFileAbsolutlyPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            //If the templatePath exists then the return it;
            //Otherwise combine the templatePath with the additional search path and test file existed 
            if (File.Exists(path))
            {
                return path;
            }
            else if (File.Exists(Path.Combine(_additionalsearchPath, path)))
            {
                return Path.Combine(_additionalsearchPath, path);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// TemplateFile
    /// </summary>
    public class TemplateFile
    {
        /// <summary>
        /// File metadata captured when the content was read.
        /// </summary>
        public FileInfo FileItself { get; set; }

        public string FileContent { get; set; }

    }
    #endregion

    #region RazorTemplate Framework
    /// <summary>
    /// ExecuteContext
    /// </summary>
    public class ExecuteContext
    {
        /// <summary>
        /// Directory of the top-level template, used as the fallback folder for it and for every
        /// layout it pulls in.
        /// </summary>
        public string srcTemplatePath { get; set; }

        public TemplateDataDictionary tempData { get; set; }

        /// <summary>
        /// Null for the top-level page; before each layout runs it holds the output of the page
        /// below it.
        /// </summary>
        public string ChildBody { get; set; }

        public AssemblyContext assemblyContext { get; set; }
    }
    /// <summary>
    /// TemplatePageExecutor
    /// </summary>
    public class TemplatePageExecutor
    {
        private Assembly targetAssembly;
        public TemplatePageExecutor(Assembly assemby)
        {
            targetAssembly = assemby;
        }
        /// <summary>
        /// Runs the page class from the assembly and returns its output; when the page names a
        /// layout, recursion renders the layout around it. Members are reached by name through
        /// reflection, so the generated class needs the public TemplateData, ChildBody, Execute,
        /// ParseResult and Layout members that RazorPage declares.
        /// </summary>
        public string Execute(ExecuteContext executeContext)
        {
            //get inherit instance
            object page = targetAssembly.CreateInstance(TemplatePageRazorHost.NamespanceConst + "." + TemplatePageRazorHost.ClassNameConst);
            // Both use the fixed name set by TemplatePageRazorHost; the instance comes from the
            // public parameterless constructor.
            Type pageType = targetAssembly.GetType(TemplatePageRazorHost.NamespanceConst + "." + TemplatePageRazorHost.ClassNameConst);

            //Send template data to instance
            SetTemplateData(pageType, page, executeContext);

            //Send the page child body to instance if the instance need to use layout template
            SetChildBody(pageType, page, executeContext);

            //call page
            pageType.InvokeMember("Execute", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, page, null);

            //read result
            PropertyInfo parseResultInfo = pageType.GetProperty("ParseResult", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
            // ParseResult is read after Execute, when the page has written all its text.
            string result = parseResultInfo.GetValue(page, null).ToString();

            //check the executed resut need be compiled in layout template
            PropertyInfo layoutInfo = pageType.GetProperty("Layout", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
            object layoutTemplate = layoutInfo.GetValue(page, null);

            //if this instance use a layout template then pass the child body and compile the target template again
            //otherwise return result directly
            if (layoutTemplate == null || string.IsNullOrEmpty(layoutTemplate.ToString()))
            {
                return result;
            }
            else
            {
                // The same context is reused, so the layout gets the same data and fallback
                // folder, and its RenderBody returns this output. A layout that itself sets Layout
                // nests again: page output goes into the first layout, whose output goes into the
                // next.
                executeContext.ChildBody = result;
                DynamicAssemblyCache cache = new DynamicAssemblyCache(layoutTemplate.ToString(), executeContext);
                Assembly assembly = cache.GetAssemblyFromRazor();
                TemplatePageExecutor executor = new TemplatePageExecutor(assembly);
                return executor.Execute(executeContext);
            }

        }

        /// <summary>
        /// Send template data to instance
        /// </summary>
        /// <param name="pageType"></param>
        /// <param name="Target"></param>
        /// <param name="context"></param>
        private void SetTemplateData(Type pageType, object Target, ExecuteContext context)
        {
            // Passes the inner Dictionary of TemplateDataDictionary, so the page works on the
            // caller's data.
            PropertyInfo info = pageType.GetProperty("TemplateData", BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty);
            info.SetValue(Target, context.tempData.TempData, null);
        }

        /// <summary>
        /// Send childbody to instance
        /// </summary>
        /// <param name="pageType"></param>
        /// <param name="Target"></param>
        /// <param name="context"></param>
        private void SetChildBody(Type pageType, object Target, ExecuteContext context)
        {
            // Assigned even when null, so a top-level page gets a null ChildBody and its
            // RenderBody returns an empty string.
            PropertyInfo info = pageType.GetProperty("ChildBody", BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty);
            info.SetValue(Target, context.ChildBody, null);
        }
    }
    #endregion
}
