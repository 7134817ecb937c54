/*
 * Checks that the object context, built from a connection string with metadata resources, stores
 * texts as bytes, rejects a text without bytes and hands stored rows back to a fresh context, and
 * that a missing metadata resource fails construction.
 */
namespace HelloWorld.Tests
{
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using ApplicationData.Implementation;
    using Xunit;

    public class EntityFrameworkTests
    {
        private const string Metadata = "metadata=res://HelloWorld.Server/ApplicationData.csdl|res://HelloWorld.Server/ApplicationData.ssdl|res://HelloWorld.Server/ApplicationData.msl;provider=System.Data.SqlClient;";

        [Fact]
        public void TheContextAddsTextsThatANewContextListsWithTheirIdsAndBytes()
        {
            string connectionString = Metadata + "provider connection string=\"Data Source=direct\"";
            ApplicationDataObjectContext context = new ApplicationDataObjectContext(connectionString);
            context.AddToTexts(new Text1 { Text = Encoding.UTF8.GetBytes("one") });
            context.AddToTexts(new Text1 { Text = Encoding.UTF8.GetBytes("two") });
            context.SaveChanges();

            context.AddToTexts(new Text1());
            // The failed save leaves no row, since only ids 1 and 2 are expected below.
            Assert.Throws<NoNullAllowedException>(() => context.SaveChanges());

            // A new context reads from the store rather than from the objects the first context
            // still tracks.
            Text1[] texts = new ApplicationDataObjectContext(connectionString).Texts.ToArray();
            Assert.Equal(new[] { 1, 2 }, texts.Select(t => t.Id));
            Assert.Equal(new[] { "one", "two" }, texts.Select(t => Encoding.UTF8.GetString(t.Text)));
        }

        [Fact]
        public void AMissingMetadataResourceIsAnError()
        {
            // Only the mapping resource is renamed; the other two still resolve.
            string connectionString = Metadata.Replace("ApplicationData.msl", "Missing.msl") + "provider connection string=\"Data Source=missing\"";

            Assert.Throws<FileNotFoundException>(() => new ApplicationDataObjectContext(connectionString));
        }
    }
}
