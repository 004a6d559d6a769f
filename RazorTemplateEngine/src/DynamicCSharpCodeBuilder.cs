/*
 * Compiles a CodeDom compile unit into an in-memory C# library assembly without debug information,
 * referencing the file locations of any assemblies supplied through an AssemblyContext. Init
 * builds the provider and compiler parameters once per instance, so the reference list is fixed at
 * construction; Complie reuses them for every call and raises an exception rather than returning
 * results that hold errors.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;

namespace RazorTemplateEngine
{
    public class DynamicCSharpCodeBuilder
    {

        private CSharpCodeProvider provider;

        private CompilerParameters option;

        private Assembly[] referenceAssemblies { get; set; }

        public DynamicCSharpCodeBuilder()
        {
            Init();
        }

        public DynamicCSharpCodeBuilder(AssemblyContext context)
        {
            // This must be set before Init runs, because Init reads it to add references; the
            // parameterless constructor leaves it null, so no references are added.
            referenceAssemblies = context.ReferenceAssemblies;
            Init();
        }

        private void Init()
        {
            provider = new CSharpCodeProvider();
            option = new CompilerParameters();
            option.IncludeDebugInformation = false;
            option.GenerateExecutable = false;
            option.GenerateInMemory = true;
            if (referenceAssemblies != null)
            {
                foreach (var item in referenceAssemblies)
                {
                    option.ReferencedAssemblies.Add(item.Location);
                }
            }
        }

        public CompilerResults Complie(CodeCompileUnit target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            CompilerResults result = provider.CompileAssemblyFromDom(option, target);
            // Errors also holds warnings, so a warning alone triggers the exception too.
            if (result.Errors.Count != 0)
            {
                throw new CompileErrorException(result.Errors);
            }
            return result;
        }
    }
}
