// Plays the web host's part: starts HelloWorld through the runtime stand-in, adds a text for each word on the
// command line, saves them, and reads them back through the data service endpoint, which serves a request
// from a new data workspace.
namespace HelloWorld.Example
{
    using System;
    using System.Text;
    using LightSwitchApplication;
    using LightSwitchApplication.Implementation;
    using Microsoft.LightSwitch.Server;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            ServerApplicationHost.Start();
            Console.WriteLine("Started " + Application.Current.ApplicationDefinition.Name + " (modules: " + string.Join(", ", ServerApplicationHost.Modules.Keys) + ")");
            Console.WriteLine("Permissions: " + string.Join(", ", Permissions.AllPermissions));

            ApplicationData added = new DataWorkspace().ApplicationData;
            foreach (string word in args)
            {
                added.Texts.AddNew().Text = Encoding.UTF8.GetBytes(word);
            }
            added.SaveChanges();

            ApplicationData read = (ApplicationData)new ApplicationDataDataService().GetDataService();
            foreach (Text1 text in read.Texts)
            {
                Console.WriteLine(text.Id + ": " + Encoding.UTF8.GetString(read.Texts_Single(text.Id).Text));
            }
        }
    }
}
