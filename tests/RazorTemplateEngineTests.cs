using RazorTemplateEngine;
using Xunit;

namespace Tests
{
    public class RazorTemplateEngineTests
    {
        class PageController : TemplateController
        {
        }

        [Fact]
        public void RendersTemplateWithDataInsideItsLayout()
        {
            var controller = new PageController();
            controller.TemplateData["Name"] = "World";
            var html = (string)TemplateDriver.Drive(controller.Template("Templates/Page.cshtml"));
            Assert.Equal("<html><body>\n<p>Hello World, 1 items: 3</p>\n</body></html>", html.Trim().Replace("\r\n", "\n"));
        }

        [Fact]
        public void TemplateThatDoesNotCompileThrowsTheCompilerMessage()
        {
            var ex = Assert.Throws<CompileErrorException>(() => TemplateDriver.Drive(new PageController().Template("Templates/Broken.cshtml")));
            Assert.Contains("UndefinedThing", ex.Message);
        }
    }
}
