namespace HelloWorld.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using LightSwitchApplication;
    using LightSwitchApplication.Implementation;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Xunit;

    public class DataWorkspaceTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so Start runs before every test,
        /// rebuilding the host's MEF container and module table.
        /// </summary>
        public DataWorkspaceTests()
        {
            ServerApplicationHost.Start();
        }

        /// <summary>
        /// Each call builds a new DataWorkspace, so what it reads is not shared with any workspace
        /// that a test already holds.
        /// </summary>
        private static ApplicationData NewData()
        {
            return new DataWorkspace().ApplicationData;
        }

        /// <summary>
        /// Saves one text in its own workspace and gives back the entity, which after the save
        /// holds the Id and RowVersion that the database gave it.
        /// </summary>
        private static Text1 Save(string text)
        {
            ApplicationData data = NewData();
            Text1 added = data.Texts.AddNew();
            added.Text = Encoding.UTF8.GetBytes(text);
            data.SaveChanges();
            return added;
        }

        [Fact]
        public void AddedTextsGetTheirIdAndRowVersionFromTheDatabase()
        {
            ApplicationData data = NewData();
            Text1 first = data.Texts.AddNew();
            Text1 second = data.Texts.AddNew();
            List<string> changed = new List<string>();
            first.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            first.Text = Encoding.UTF8.GetBytes("first");
            second.Text = Encoding.UTF8.GetBytes("second");

            data.SaveChanges();

            Assert.True(first.Id > 0);
            // The two additions of one save get consecutive ids in the order they were added.
            Assert.Equal(first.Id + 1, second.Id);
            Assert.Equal(8, first.RowVersion.Length);
            Assert.NotEqual(first.RowVersion, second.RowVersion);
            // Setting Text raises its change at once; the save then raises Id and RowVersion, in
            // that order, when it writes back the database's values.
            Assert.Equal(new[] { "Text", "Id", "RowVersion" }, changed);
        }

        [Fact]
        public void ATextWithNoTextIsRefusedAndNothingOfThatSaveIsStored()
        {
            // Counted before the save, so the check below holds however many rows earlier tests
            // stored.
            int stored = NewData().Texts.Count();
            ApplicationData data = NewData();
            data.Texts.AddNew().Text = Encoding.UTF8.GetBytes("kept back");
            Text1 empty = data.Texts.AddNew();

            Assert.Throws<NoNullAllowedException>(() => data.SaveChanges());
            // The save fails as a whole: the "kept back" text, though valid, is not stored either.
            Assert.Equal(stored, NewData().Texts.Count());

            empty.Text = Encoding.UTF8.GetBytes("now filled");
            // The same workspace still holds both additions, so this save stores two rows.
            data.SaveChanges();
            Assert.Equal(stored + 2, NewData().Texts.Count());
        }

        [Fact]
        public void ARefusedTextThatIsDeletedLeavesTheNextSaveToTheRest()
        {
            int stored = NewData().Texts.Count();
            ApplicationData data = NewData();
            Text1 empty = data.Texts.AddNew();
            Assert.Throws<NoNullAllowedException>(() => data.SaveChanges());

            // Deleting an addition that was never stored drops it from the pending changes, so the
            // next save stores only the new text.
            empty.Delete();
            data.Texts.AddNew().Text = Encoding.UTF8.GetBytes("after the refusal");
            data.SaveChanges();

            Assert.Equal(stored + 1, NewData().Texts.Count());
        }

        [Fact]
        public void ANewWorkspaceReadsTheSavedTextsAndEachByItsId()
        {
            Text1 saved = Save("read me");
            ApplicationData data = NewData();

            Assert.Contains(data.Texts, t => t.Id == saved.Id);
            Assert.Equal("read me", Encoding.UTF8.GetString(data.Texts_Single(saved.Id).Text));
            // Within one workspace, the query by id and a LINQ query over the set give the same
            // entity object.
            Assert.Same(data.Texts_Single(saved.Id), data.Texts.Single(t => t.Id == saved.Id));
            Assert.Equal(saved.RowVersion, data.Texts_SingleOrDefault(saved.Id).RowVersion);
        }

        [Fact]
        public void AMissingIdGivesNullOrFails()
        {
            ApplicationData data = NewData();

            // No row is expected to have int.MaxValue as its id, so SingleOrDefault gives null, as
            // it does for a null id, while Single throws.
            Assert.Null(data.Texts_SingleOrDefault(int.MaxValue));
            Assert.Null(data.Texts_SingleOrDefault(null));
            Assert.Throws<InvalidOperationException>(() => data.Texts_Single(int.MaxValue));
        }

        [Fact]
        public void AChangedTextIsSavedWithANewRowVersion()
        {
            Text1 saved = Save("before");
            ApplicationData data = NewData();
            Text1 text = data.Texts_Single(saved.Id);
            // Kept to compare with the value that the save writes back onto the same entity
            // object.
            byte[] rowVersion = text.RowVersion;

            text.Text = Encoding.UTF8.GetBytes("after");
            data.SaveChanges();

            Assert.NotEqual(rowVersion, text.RowVersion);
            Assert.Equal("after", Encoding.UTF8.GetString(NewData().Texts_Single(saved.Id).Text));
        }

        [Fact]
        public void AChangeToATextThatWasChangedElsewhereSinceItWasReadFails()
        {
            Text1 saved = Save("read twice");
            ApplicationData first = NewData();
            ApplicationData second = NewData();
            first.Texts_Single(saved.Id).Text = Encoding.UTF8.GetBytes("first");
            second.Texts_Single(saved.Id).Text = Encoding.UTF8.GetBytes("second");
            // Both workspaces read the same RowVersion; this save replaces it, so the second
            // workspace's update no longer matches the stored row.
            first.SaveChanges();

            Assert.Throws<DBConcurrencyException>(() => second.SaveChanges());
            // The refused save leaves the first workspace's text in place.
            Assert.Equal("first", Encoding.UTF8.GetString(NewData().Texts_Single(saved.Id).Text));
        }

        [Fact]
        public void ADeletedTextIsGoneAfterTheSave()
        {
            Text1 saved = Save("delete me");
            ApplicationData data = NewData();

            data.Texts_Single(saved.Id).Delete();
            data.SaveChanges();

            Assert.DoesNotContain(data.Texts, t => t.Id == saved.Id);
            Assert.Null(NewData().Texts_SingleOrDefault(saved.Id));
        }

        [Fact]
        public void ChangingATextDeletedElsewhereFailsAndStoresNothingOfThatSave()
        {
            Text1 saved = Save("deleted elsewhere");
            ApplicationData data = NewData();
            data.Texts_Single(saved.Id).Text = Encoding.UTF8.GetBytes("changed");
            data.Texts.AddNew().Text = Encoding.UTF8.GetBytes("added beside");
            ApplicationData other = NewData();
            other.Texts_Single(saved.Id).Delete();
            other.SaveChanges();
            // Counted after the delete elsewhere, so the equality below shows that the failed save
            // did not store "added beside" either.
            int stored = NewData().Texts.Count();

            Assert.Throws<DBConcurrencyException>(() => data.SaveChanges());
            Assert.Equal(stored, NewData().Texts.Count());
        }

        [Fact]
        public void DetailsGiveTheirPropertiesAndMethods()
        {
            DataWorkspace workspace = new DataWorkspace();
            Text1 text = workspace.ApplicationData.Texts.AddNew();

            Assert.NotNull(workspace.Details.Properties.ApplicationData);
            Assert.Same(workspace, workspace.ApplicationData.Details.DataWorkspace);
            Assert.NotNull(workspace.ApplicationData.Details.Properties.Texts);
            Assert.NotNull(workspace.ApplicationData.Details.Methods.Texts_SingleOrDefault);
            // A property's details object is the same on each access, and each property has its
            // own.
            Assert.Same(text.Details.Properties.Text, text.Details.Properties.Text);
            Assert.NotSame(text.Details.Properties.Text, text.Details.Properties.RowVersion);
        }

        [Fact]
        public void TheEndpointGivesTheDataOfANewWorkspace()
        {
            IDataService first = new ApplicationDataDataService().GetDataService();
            IDataService second = new ApplicationDataDataService().GetDataService();

            Assert.IsType<ApplicationDataService>(first);
            Assert.IsType<DataWorkspace>(first.Details.DataWorkspace);
            // Each endpoint instance serves its data service from a new workspace of its own.
            Assert.NotSame(first.Details.DataWorkspace, second.Details.DataWorkspace);
        }
    }
}
