/*
 * Unit tests check the defaults that CGlobals.InitMyGlobals sets up, plus two small facts about
 * the Bevel and KnobControl libraries. Each CGlobals test builds a fresh instance through a
 * helper, so no state is shared between tests. The library tests check enum zero values and that
 * the value-changed delegate passes its sender through.
 */
using Bevel;
using KnobControl;
using LiveVstHost;
using Xunit;

namespace Tests
{
    #region LiveVstHost

    public class CGlobalsTests
    {
        /// <summary>
        /// The constructor alone is not enough, since every assertion relies on InitMyGlobals
        /// having filled the arrays.
        /// </summary>
        private static CGlobals Started()
        {
            CGlobals globals = new CGlobals();
            globals.InitMyGlobals();
            return globals;
        }

        [Fact]
        public void EverySlotHoldsFiveEmptyChannelsWithDefaultMidiRouting()
        {
            CGlobals globals = Started();
            Assert.Equal(9, globals.ProjectParamsVST.Length);
            // Slot 0 is left unfilled and its arrays stay null, so the loop below treats only
            // indexes 1 to 8 as real slots.
            Assert.Null(globals.ProjectParamsVST[0].nEffect);
            Assert.Null(globals.ProjectParamsVST[0].VSTFilename);
            for (int i = 1; i <= 8; i++)
            {
                TProjectParamsVST slot = globals.ProjectParamsVST[i];
                Assert.Equal(new[] { -1, -1, -1, -1, -1 }, slot.nEffect);
                Assert.Equal(new[] { "", "", "", "", "" }, slot.VSTFilename);
                Assert.Equal(new[] { "", "", "", "", "" }, slot.VSTlib);
                Assert.Equal(new[] { "", "", "", "", "" }, slot.VSTUID);
                // These arrays are default-filled, so all five editor forms are null and all five
                // show-on-startup flags are false.
                Assert.Equal(new System.Windows.Forms.Form[5], slot.pEditorForm);
                Assert.Equal(new bool[5], slot.VSTShowOnStartup);
                Assert.Equal(new[] { 100, 100, 100, 100, 100 }, slot.VSTx);
                Assert.Equal(new[] { 100, 100, 100, 100, 100 }, slot.VSTy);
                Assert.Equal(new int[5], slot.VSTw);
                Assert.Equal(new int[5], slot.VSTh);
                Assert.Equal(new int[5], slot.VSTDefaultw);
                Assert.Equal(new int[5], slot.VSTDefaulth);
                Assert.True(slot.MidiChannel1 && slot.MidiChannel2 && slot.MidiChannel3 && slot.MidiChannel4);
                // Together with MidiRange2 this spans the full 0 to 127 MIDI value range.
                Assert.Equal(0, slot.MidiRange1);
                Assert.Equal(127, slot.MidiRange2);
                Assert.Equal(1, slot.MidiDestChannel);
                Assert.Equal(0, slot.MidiTransposeOct);
                Assert.Equal(0, slot.MidiCCPedalTo);
                Assert.Equal(-1, slot.MidiCCRemoteAudioVol);
                Assert.Equal(1, slot.MidiCCRemoteAudioVol_chn);
            }
        }

        [Fact]
        public void MidiAudioVstConfigAndProjectStartAtTheirDefaults()
        {
            CGlobals globals = Started();
            Assert.Equal(new bool[5], globals.MidiParams.MidiChannelOpen);
            // Index 0 is null while 1 to 4 are empty strings, so this array also leaves its first
            // entry unset.
            Assert.Equal(new[] { null, "", "", "", "" }, globals.MidiParams.MidiInputSelected);
            Assert.Equal(0, globals.MidiParams.MainTranspose);
            Assert.Equal(1.0, globals.AudioParams.AudioMainVol);
            Assert.False(globals.AudioParams.AudioChangeFlag);
            Assert.Empty(globals.VSTConfigParams.VSTPaths);
            Assert.Empty(globals.VSTConfigParams.VSTEffectList);
            Assert.Empty(globals.VSTConfigParams.VSTKeybList);
            Assert.False(globals.ProjectParams.ProjectHasChanged);
            Assert.Equal("", globals.ProjectParams.ProjectFileName);
            Assert.Equal("", globals.ProjectParams.LastProjectsPath);
            Assert.Equal(-1, globals.ProjectParams.MidiCCRemoteMasterAudioVol);
            Assert.Equal(1, globals.ProjectParams.MidiCCRemoteMasterAudioVol_chn);
            // These arrays have nine entries, one per ProjectParamsVST slot including index 0, and
            // the scroll index starts at 1, the first filled slot.
            Assert.Equal(new bool[9], globals.VSTParams.InUse);
            Assert.Equal(new bool[9], globals.VSTParams.Mute);
            Assert.Equal(1, globals.VSTParams.VSTScrollIndex);
        }
    }

    #endregion LiveVstHost

    #region Bevel and KnobControl

    public class LibraryTests
    {
        [Fact]
        public void BevelFieldsStartAsLoweredBox()
        {
            // An enum's default is its zero-valued member, so this asserts that Lowered and Box
            // are the values that unassigned fields hold.
            Assert.Equal(BevelStyle.Lowered, default(BevelStyle));
            Assert.Equal(BevelType.Box, default(BevelType));
        }

        [Fact]
        public void ValueChangedHandlerGetsTheSender()
        {
            object knob = new object();
            object got = null;
            // The delegate takes only the sender and no event arguments.
            ValueChangedEventHandler handler = sender => got = sender;
            handler(knob);
            Assert.Same(knob, got);
        }
    }

    #endregion Bevel and KnobControl
}
