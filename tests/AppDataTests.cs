using Xunit;

namespace PELMETIA.Tests
{
    public class AppDataTests
    {
        [Fact]
        public void HelloWorldAnswers()
        {
            Assert.Equal("Hello World", (string)Service.Call("HelloWorld", new { }));
        }
    }
}
