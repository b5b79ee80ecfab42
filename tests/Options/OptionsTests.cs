/*
 * Tests OptionsViewModel flags, which are kept as strings in a.Stand.Options. At login the flags
 * are parsed from those strings. Commands toggle a flag and write it back as "true" or "false".
 * Statistics preferences use their own keys and are read back through the same store.
 */
using BelteRen.LanvoVio;
using LanvoVio.Options;
using Tests.BelteRen;
using Xunit;

namespace Tests.Options
{
    public class OptionsTests
    {
        static OptionsViewModel Start(Adapter a)
        {
            return (OptionsViewModel)a.Compose().Modules["Options"];
        }

        [Fact]
        public void FlagsAreReadFromTheAdapterAtLogin()
        {
            using (var a = new Adapter())
            {
                OptionsViewModel options = Start(a);
                a.Stand.Options["autoanswer.inbound"] = "true";
                // Whitespace and case are tolerated, so " TRUE " reads as true. "yes" reads as
                // false, and so does a missing key such as autoanswer.outbound.
                a.Stand.Options["tone.preview.call"] = " TRUE ";
                a.Stand.Options["tone.inbound.call"] = "yes";

                a.Stand.Push(new loginProcessFinished { successfull = true });
                // The flags are read only when the login event is dispatched, after the options
                // above were stored.
                a.Utils.DispatchEvent(a.Next(), options);

                Assert.True(options.AutoAnswerInbound);
                Assert.True(options.TonePreviewCall);
                Assert.False(options.ToneInboundCall);
                Assert.False(options.AutoAnswerOutbound);
            }
        }

        [Fact]
        public void CommandsToggleTheStoredFlags()
        {
            using (var a = new Adapter())
            {
                OptionsViewModel options = Start(a);

                options.SetAutoAnswerOutboundCommand.Execute(null);
                Assert.Equal("true", a.Stand.Options["autoanswer.outbound"]);
                options.SetToneExtensionCallCommand.Execute(null);
                // Executing twice turns the flag on and then off, so "false" is stored.
                options.SetToneExtensionCallCommand.Execute(null);

                Assert.True(options.AutoAnswerOutbound);
                Assert.Equal("false", a.Stand.Options["tone.extension.call"]);
                Assert.False(options.ToneExtensionCall);
            }
        }

        [Fact]
        public void StatisticsPreferencesAreKeptAsOptions()
        {
            using (var a = new Adapter())
            {
                OptionsViewModel options = Start(a);

                options.ShowOnlyMySkills = true;
                a.Stand.Options["LanvoVio.AgentState.hideLoggedOutAgents"] = "true";

                // This key is stored as "True" with a capital, unlike the lowercase values the
                // commands write.
                Assert.Equal("True", a.Stand.Options["LanvoVio.ACDStatus.showOnlyMySkills"]);
                Assert.True(options.ShowOnlyMySkills);
                // The value is set in a.Stand after the module exists and is still read as true,
                // so it is taken from the options when the property is read.
                Assert.True(options.HideLoggedOutAgents);
            }
        }
    }
}
