/*
 * Tests for the template engine: each test sets data on a controller, renders a page by passing
 * what Template returns to TemplateDriver.Drive, and casts the result to a string. The tests check
 * that a page renders inside its layout, that a same-named layout in another folder is picked up,
 * that rendering works in a separate application domain with a different config file, and that a
 * compile error reaches the caller.
 */
using System;
using RazorTemplateEngine;
using Xunit;

namespace Tests
{
    public class RazorTemplateEngineTests
    {
        /// <summary>
        /// An empty subclass gives the tests their own controller type, and all behaviour comes
        /// from TemplateController.
        /// </summary>
        class PageController : TemplateController
        {
        }

        [Fact]
        public void RendersTemplateWithDataInsideItsLayout()
        {
            var controller = new PageController();
            controller.TemplateData["Name"] = "World";
            var html = (string)TemplateDriver.Drive(controller.Template("Templates/Page.cshtml"));
            // Trimming and turning CRLF into LF keeps the comparison free of surrounding
            // whitespace and platform line endings.
            Assert.Equal("<html><body>\n<p>Hello World, 1 items: 3</p>\n</body></html>", html.Trim().Replace("\r\n", "\n"));
        }

        [Fact]
        public void SameLayoutNameInAnotherFolderRendersThatFoldersLayout()
        {
            var controller = new PageController();
            controller.TemplateData["Name"] = "World";
            // This render's result is dropped, so the next render runs after a same-named layout
            // has already been loaded from Templates.
            TemplateDriver.Drive(controller.Template("Templates/Page.cshtml"));
            var html = (string)TemplateDriver.Drive(controller.Template("Templates/Other/Page.cshtml"));
            Assert.Equal("<div>\n<p>World</p>\n</div>", html.Trim().Replace("\r\n", "\n"));
        }

        [Fact]
        public void RendersWhenTheConfigHasNoNamespaceSection()
        {
            // The new domain reads its settings from the named file, not the test assembly's
            // config.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = "none.config" };
            AppDomain domain = AppDomain.CreateDomain("without config", null, setup);
            try
            {
                // The callback runs inside the other domain and hands the HTML back through
                // SetData, because a local variable cannot carry it across the domain boundary.
                domain.DoCallBack(RenderOtherPage);
                Assert.Equal("<div>\n<p>World</p>\n</div>", ((string)domain.GetData("html")).Trim().Replace("\r\n", "\n"));
            }
            finally
            {
                // Unloading sits in finally, so the domain is dropped even when an assertion
                // fails.
                AppDomain.Unload(domain);
            }
        }

        static void RenderOtherPage()
        {
            var controller = new PageController();
            controller.TemplateData["Name"] = "World";
            AppDomain.CurrentDomain.SetData("html", TemplateDriver.Drive(controller.Template("Templates/Other/Page.cshtml")));
        }

        [Fact]
        public void TemplateThatDoesNotCompileThrowsTheCompilerMessage()
        {
            var ex = Assert.Throws<CompileErrorException>(() => TemplateDriver.Drive(new PageController().Template("Templates/Broken.cshtml")));
            Assert.Contains("UndefinedThing", ex.Message);
        }
    }
}
