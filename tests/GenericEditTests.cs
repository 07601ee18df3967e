/*
 * Tests the generic options editor. TestOptions, an EditableOptionsBase subclass with attributed
 * properties of many kinds, is turned into an editor tree whose items the tests look up by name.
 * It is then compared against a fresh instance to list changed values, and rebuilt from JSON. The
 * Editor helper fails unless exactly one item has the given name and that item has the expected
 * editor type. Each test builds its own objects, so no state passes between tests.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using MediaBrowser.Controller.GenericEdit;
using MediaBrowser.Controller.GenericEdit.Common;
using MediaBrowser.Controller.GenericEdit.Factory;
using MediaBrowser.Controller.GenericEdit.PropertyDiff;
using MediaBrowser.Model.Attributes;
using MediaBrowser.Model.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// As the nullable type of TestOptions.Quality, this enum becomes a single select with a blank
    /// entry first, then one entry per member whose value is the member name and whose label is its
    /// Description text.
    /// </summary>
    public enum Quality
    {
        [Description("Low quality")]
        Low,
        [Description("High quality")]
        High,
    }

    /// <summary>
    /// As a property of TestOptions, this becomes its own editor group, and its fields get dotted
    /// ids such as Child.Name.
    /// </summary>
    public class ChildOptions
    {
        public string Name { get; set; } = "child";
    }

    public class TestOptions : EditableOptionsBase
    {
        public override string EditorTitle => "Test";

        public override string EditorDescription => "Test options";

        public string Title { get; set; }

        /// <summary>
        /// Required makes the text editor refuse empty input (AllowEmpty is false), while the
        /// unattributed Title allows it.
        /// </summary>
        [Required]
        public string Host { get; set; } = "localhost";

        [EditFilePicker]
        public string LogFile { get; set; }

        /// <summary>
        /// The numeric editor copies these bounds as 1 and 100. The default 8 is what
        /// GetChangesFromDefault reports as the old value.
        /// </summary>
        [MinValue(1), MaxValue(100)]
        public int Port { get; set; } = 8;

        /// <summary>
        /// A long gets the same numeric editor, but the test expects int.MinValue to int.MaxValue
        /// as its bounds.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// The display name splits the acronym as one word, giving "Enable HDR Support".
        /// </summary>
        public bool EnableHDRSupport { get; set; }

        /// <summary>
        /// A nullable bool becomes a single select with values "", "true" and "false", labelled ON
        /// and OFF after the blank entry.
        /// </summary>
        public bool? AutoStart { get; set; }

        public Quality? Quality { get; set; }

        public DateTime Since { get; set; }

        /// <summary>
        /// Arrays and TimeSpan get no editor in the tree, but a changed value still shows up in
        /// GetChangesFromDefault.
        /// </summary>
        public string[] Paths { get; set; } = { "/media" };

        public TimeSpan Delay { get; set; }

        public ChildOptions Child { get; set; } = new ChildOptions();

        /// <summary>
        /// Left out of the tree unless EditorBuildOptions.IncludeIgnored is set.
        /// </summary>
        [IgnoreDataMember]
        public string Secret { get; set; }

        /// <summary>
        /// Getter-only, so it appears only with IncludeReadOnly, and then as a read-only text
        /// editor.
        /// </summary>
        public string Version => "1";
    }

    public class GenericEditTests
    {
        private static T Editor<T>(EditorGroup group, string name) where T : EditorBase
        {
            return Assert.IsType<T>(Assert.Single(group.EditorItems, e => e.Name == name));
        }

        [Fact]
        public void CreateEditContainerBuildsTheEditorTree()
        {
            // The root group takes its display name from EditorTitle.
            var root = new TestOptions().CreateEditContainer().EditorRoot;

            Assert.Equal("Test", root.DisplayName);
            Assert.True(Editor<EditorText>(root, "Title").AllowEmpty);
            Assert.False(Editor<EditorText>(root, "Host").AllowEmpty);
            Assert.Equal(EditorTypes.FilePath, Editor<EditorFilePicker>(root, "LogFile").EditorType);
            Assert.Equal("Enable HDR Support", Editor<EditorBoolean>(root, "EnableHDRSupport").DisplayName);
            Assert.Equal(EditorTypes.Date, Editor<EditorDateTime>(root, "Since").EditorType);

            var port = Editor<EditorNumeric>(root, "Port");
            Assert.Equal((1, 100), (port.MinValue, port.MaxValue));
            var size = Editor<EditorNumeric>(root, "Size");
            Assert.Equal((int.MinValue, int.MaxValue), (size.MinValue, size.MaxValue));

            var autoStart = Editor<EditorSelectSingle>(root, "AutoStart");
            Assert.Equal(new[] { "", "true", "false" }, autoStart.SelectOptions.Select(o => o.Value));
            Assert.Equal(new[] { "ON", "OFF" }, autoStart.SelectOptions.Skip(1).Select(o => o.Name));

            var quality = Editor<EditorSelectSingle>(root, "Quality");
            Assert.Equal(new[] { "", "Low", "High" }, quality.SelectOptions.Select(o => o.Value));
            Assert.Equal(new[] { "", "Low quality", "High quality" }, quality.SelectOptions.Select(o => o.Name));

            var child = Editor<EditorGroup>(root, "Child");
            Assert.Equal("Child.Name", Editor<EditorText>(child, "Name").Id);

            // Secret is hidden by IgnoreDataMember, Version by having no setter, and Paths and
            // Delay by their types.
            Assert.DoesNotContain(root.EditorItems, e => e.Name == "Secret" || e.Name == "Version" || e.Name == "Paths" || e.Name == "Delay");
            Assert.Equal("Log File", Editor<EditorFilePicker>(root, "LogFile").DisplayName);
        }

        [Fact]
        public void IgnoredAndReadOnlyPropertiesComeInWithTheirOptions()
        {
            var options = new TestOptions();
            // BuildFromObject takes the edited object, a default instance to compare against, the
            // title, a null fourth argument, the build options and a factory. The container it
            // returns also records the runtime type name.
            var withIgnored = EditorBuilder.BuildFromObject(options, new TestOptions(), "Test", null, new EditorBuildOptions { IncludeIgnored = true }, new EditorFactoryBase());
            Assert.Contains(withIgnored.EditorRoot.EditorItems, e => e.Name == "Secret");
            Assert.DoesNotContain(withIgnored.EditorRoot.EditorItems, e => e.Name == "Version");
            Assert.Equal("TestOptions", withIgnored.TypeName);

            // With the object passed as object, the properties of TestOptions are still found.
            // With IncludeReadOnly alone, Secret stays hidden and Child is expected to be absent.
            var withReadOnly = EditorBuilder.BuildFromObject((object)options, new TestOptions(), "Test", null, new EditorBuildOptions { IncludeReadOnly = true }, new EditorFactoryBase());
            Assert.True(Editor<EditorText>(withReadOnly.EditorRoot, "Version").IsReadOnly);
            Assert.DoesNotContain(withReadOnly.EditorRoot.EditorItems, e => e.Name == "Secret" || e.Name == "Child");
        }

        [Fact]
        public void GetChangesFromDefaultListsTheChangedValues()
        {
            // Title goes from null to "", yet the expected list omits it, so a null default and an
            // empty string count as unchanged.
            var options = new TestOptions { Port = 42, Title = "", Paths = new[] { "/films" }, Delay = TimeSpan.FromSeconds(90) };
            options.Child.Name = "renamed";

            var changes = options.GetChangesFromDefault();

            // Changes come in declaration order, and the nested change comes last with its full
            // dotted path under the type name.
            Assert.Equal(new[] { "TestOptions.Port", "TestOptions.Paths", "TestOptions.Delay", "TestOptions.Child.Name" }, changes.Select(c => c.PropertyPath));
            Assert.Empty(new TestOptions().GetChangesFromDefault());
            // Old and new values are kept as strings: Port going from 8 to 42 gives ("8", "42").
            Assert.Equal(("8", "42"), (changes[0].OldString, changes[0].NewString));
            Assert.Equal("TestOptions.Child.Name: Original: child Actual: renamed", changes[3].ToString());
        }

        [Fact]
        public void DetectObjectPropertyChangesRefusesNullAndMismatchedObjects()
        {
            Assert.Throws<ArgumentNullException>(() => PropertyChangeDetector.DetectObjectPropertyChanges(null, new TestOptions()));
            Assert.Throws<ArgumentNullException>(() => PropertyChangeDetector.DetectObjectPropertyChanges(new TestOptions(), null));
            // Objects of different types are refused with ArgumentException instead of being
            // compared.
            Assert.Throws<ArgumentException>(() => PropertyChangeDetector.DetectObjectPropertyChanges(new TestOptions(), new ChildOptions()));
        }

        [Fact]
        public void JsonIsLoadedIntoTheConcreteSubclass()
        {
            const string json = "{\"Port\":42,\"Child\":{\"Name\":\"loaded\"}}";
            var serializer = new NewtonsoftJsonSerializer();

            // Deserializing through an instance returns the concrete TestOptions rather than the
            // base type, with the nested Child filled in.
            var fromString = Assert.IsType<TestOptions>(new TestOptions().DeserializeFromJsonString(json, serializer));
            Assert.Equal((42, "loaded"), (fromString.Port, fromString.Child.Name));

            // The stream overload must give the same result as the string overload for the same
            // UTF-8 bytes.
            var fromStream = Assert.IsType<TestOptions>(new TestOptions().DeserializeFromJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(json)), serializer));
            Assert.Equal((42, "loaded"), (fromStream.Port, fromStream.Child.Name));
        }
    }
}
