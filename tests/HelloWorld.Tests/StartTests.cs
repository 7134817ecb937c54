/*
 * Starts the server host and checks that the application it returns is the one exposed as current,
 * as the provider and as the named module, and that the loaded model defines the expected name and
 * permissions.
 */
using Xunit;

// The host's start and the application state it leaves are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HelloWorld.Tests
{
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Server;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void StartCreatesTheApplicationThroughItsFactoryAndGetsItsModule()
        {
            IServerApplication started = ServerApplicationHost.Start();

            Assert.Same(Application.Current, started);
            Assert.Same(started, ApplicationProvider.Current);
            Assert.IsAssignableFrom<IApplication<DataWorkspace>>(ApplicationProvider.Current);
            Assert.Same(started, ServerApplicationHost.Modules["LightSwitchServiceApplication"]);
            Assert.Equal("HelloWorld", Application.Current.ApplicationDefinition.Name);
            Assert.NotNull(Application.Current.Details.Properties);
        }

        [Fact]
        public void PermissionsListThoseOfTheLoadedModel()
        {
            // Each test starts the host itself, so neither depends on the other having run first.
            ServerApplicationHost.Start();

            // The model's permission list holds exactly one entry, security administration.
            Assert.Equal(new[] { Permissions.SecurityAdministration }, Permissions.AllPermissions);
        }
    }
}
