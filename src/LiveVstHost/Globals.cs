/*
 * Declares delegates that take one string, value-type structs for window, project, MIDI, audio and
 * plug-in settings, and CGlobals, which holds one instance of each. InitMyGlobals must run before
 * any array field is used: until then every array and list inside these structs is null. It
 * allocates the arrays, resets state to defaults and fills each plug-in slot. Outer indices run
 * from 1, so slot 0 of each top-level array is allocated but only partly used or not used at all.
 */
using System.Collections;
using System.Windows.Forms;

//MY CUSTOM DELEGATES
internal delegate void AddAnimationAudio(string s);
internal delegate void AddAnimationMidi(string s);
internal delegate void AddLogMessage(string s);

//MY CUSTOM STRUCTURE TYPES

//
public struct TWindowParams
{
	public int x,y,w,h;
	public bool m; //isMaximized if true
}

//MY CUSTOM STRUCTURE TYPES
public struct TEqualizerParams
{
	public bool DoEqualizer;
	public int nEffect; //plug-in number
	public string VSTFilename, VSTlib; //filename
	public int VSTx, VSTy, VSTw, VSTh;
	public int VSTDefaultw, VSTDefaulth;
	public System.Windows.Forms.Form pEditorForm; //handle to plug-in GUI window
}

/// <summary>
/// Settings for one plug-in slot; InitMyGlobals gives each array five elements, indexed 0 to 4.
/// </summary>
public struct TProjectParamsVST
{
	public int[] nEffect;
	public string[] VSTFilename;
	public System.Windows.Forms.Form[] pEditorForm; //handles to plug-in GUI windows
	public int[] VSTx, VSTy, VSTw, VSTh;
	public int[] VSTDefaultw, VSTDefaulth;
	public string[] VSTlib, VSTUID;
	public bool[] VSTShowOnStartup;
	public double AudioVol, AudioPan;
	public bool MidiChannel1, MidiChannel2, MidiChannel3, MidiChannel4;
	public int MidiRange1, MidiRange2;
	public int MidiDestChannel;
	public int MidiTransposeOct;
	public int MidiCCPedalTo;
	public int MidiCCRemoteAudioVol, MidiCCRemoteAudioVol_chn;
	//used for Gui
	public bool MidiInLed;
	public double VUmeterL, VUmeterR;
}
	
public struct TProjectParams
{
	public string ProjectFileName;
	public string LastProjectsPath;
	public bool ProjectHasChanged;
	public int Tempo;
	public TEqualizerParams EqualizerParams;
	//
	public int MidiCCRemoteMasterAudioVol, MidiCCRemoteMasterAudioVol_chn;
	//
}

public struct TMidiParams
{
	public int MainTranspose;
	public string MidiInputList;
	public string[] MidiInputSelected;
	public bool[] MidiChannelOpen;
}

public struct TAudioParams
{
    public string AudioSoundcard, AudioOutChannel, AudioSoundcardList, AudioOutputChannelList;
    public bool AudioChangeFlag;
    public int Buffersize;
    public double AudioMainVol;
    //used for Gui
    public double MainVUmeterL, MainVUmeterR;
}

public struct TVSTConfigParams
{
	public string VSTDefaultPath;
	public ArrayList VSTPaths;
	public ArrayList VSTEffectList;
	public ArrayList VSTKeybList;
}

public struct TiniParams
{
	public TWindowParams WindowParams;
	public string[] MidiInputs;
	public bool ModeTrayIcon;//systray mode
}

public struct TVSTParams
{
	public int VSTScrollIndex;
	public bool[] InUse;
	public bool[] Mute;
}

namespace LiveVstHost
{
    /// <summary>
    /// Summary description for CGlobals.
    /// </summary>
    public class CGlobals
    {
	/// <summary>
	/// Arrays use MAXVST + 1 = 9 elements so slots can be addressed 1 to 8 directly; the loops
	/// below never touch slot 0.
	/// </summary>
	private const int MAXVST = 8;
	public TVSTParams VSTParams;
	public TMidiParams MidiParams;
	public TAudioParams AudioParams;
	public string ApplicationPath;
	public string default_Projectpath;
	public TVSTConfigParams VSTConfigParams;
	public int MainTempo;
	public TProjectParamsVST[] ProjectParamsVST;
	public TProjectParams ProjectParams;
		
	public void InitMyGlobals()
	    {
		//QUELQUES COMPLEMENTS
		//main
		MidiParams.MainTranspose =0;
		
		//VSTParams
		VSTParams.InUse = new bool[MAXVST + 1]; //[0 à MAXVST]
		VSTParams.Mute = new bool[MAXVST + 1]; //[0 à MAXVST]
		
		// Starts at 1 to match the 1-based plug-in slots.
		VSTParams.VSTScrollIndex = 1;
		
		//MIDI
		MidiParams.MidiChannelOpen = new bool[4 + 1]; //[0 à 4]
		// Only elements 1 to 4 are set below, so MidiInputSelected[0] stays null and
		// MidiChannelOpen[0] keeps the default false.
		MidiParams.MidiInputSelected = new string[4 + 1]; //[0 à 4]
		MidiParams.MidiChannelOpen[1] = false;
		MidiParams.MidiChannelOpen[2] = false;
		MidiParams.MidiChannelOpen[3] = false;
		MidiParams.MidiChannelOpen[4] = false;
		MidiParams.MidiInputSelected[1] = "";
		MidiParams.MidiInputSelected[2] = "";
		MidiParams.MidiInputSelected[3] = "";
		MidiParams.MidiInputSelected[4] = "";
		
		//AUDIO
		AudioParams.AudioMainVol = 1.0;
		
		AudioParams.AudioChangeFlag = false;
		
		//VST CONFIG
		VSTConfigParams.VSTPaths = new ArrayList();
		VSTConfigParams.VSTPaths.Clear();
		VSTConfigParams.VSTKeybList = new ArrayList();
		VSTConfigParams.VSTEffectList = new ArrayList();
		
		//VST PROGRAM
		ProjectParamsVST = new TProjectParamsVST[MAXVST + 1];
		
				
		//PROJECT PARAMS
		ProjectParams.MidiCCRemoteMasterAudioVol = -1;
		// The master volume CC is set to -1, the same value each slot's MidiCCRemoteAudioVol
		// receives in the loop below.
		ProjectParams.MidiCCRemoteMasterAudioVol_chn = 1;
		ProjectParams.ProjectHasChanged = false;
		ProjectParams.ProjectFileName = "";
		ProjectParams.LastProjectsPath = "";
		
		//TProjectParamsVST
		for(int i = 1; i<=MAXVST; i++)//limit 1 vst to 5 channels max
		    {
			// Length 5 matches the inner loop further down, which writes indices 0 through 4.
			ProjectParamsVST[i].nEffect = new int[5];//4 + 1
			ProjectParamsVST[i].VSTFilename = new string[5];//4 + 1
			ProjectParamsVST[i].VSTlib = new string[5];//4 + 1
			ProjectParamsVST[i].VSTUID = new string[5];//4 + 1
			ProjectParamsVST[i].pEditorForm = new System.Windows.Forms.Form[5];//4 + 1
			//
			ProjectParamsVST[i].VSTx = new int[5];
			ProjectParamsVST[i].VSTy = new int[5];
			ProjectParamsVST[i].VSTw = new int[5];
			ProjectParamsVST[i].VSTh = new int[5];
			ProjectParamsVST[i].VSTDefaultw = new int[5];
			ProjectParamsVST[i].VSTDefaulth = new int[5];
			//
			ProjectParamsVST[i].VSTShowOnStartup = new bool[5];//4 + 1
			
			
			ProjectParamsVST[i].MidiChannel1 = true;
			ProjectParamsVST[i].MidiChannel2 = true;
			ProjectParamsVST[i].MidiChannel3 = true;
			ProjectParamsVST[i].MidiChannel4 = true;
			ProjectParamsVST[i].MidiRange1 = 0;
			// With 0 and 127, the range spans every MIDI note number, so no note is excluded by
			// default.
			ProjectParamsVST[i].MidiRange2 = 127;
			ProjectParamsVST[i].MidiDestChannel = 1;
			ProjectParamsVST[i].MidiTransposeOct = 0;
			ProjectParamsVST[i].MidiCCPedalTo = 0;
			ProjectParamsVST[i].MidiCCRemoteAudioVol = -1;
			ProjectParamsVST[i].MidiCCRemoteAudioVol_chn = 1;
		    }
			
		// The slot arrays must be allocated before this second pass, which fills them. Here c
		// starts at 0, so all five elements are set, element 0 included. For example, every window
		// starts at 100,100 with width and height 0, and each nEffect entry starts at -1.
		for(int i = 1; i<=MAXVST; i++)
		    {
			for(int c = 0; c<=4; c++)
			    {
				ProjectParamsVST[i].pEditorForm[c] = null;
				ProjectParamsVST[i].nEffect[c] = -1;
				ProjectParamsVST[i].VSTFilename[c] = "";
				ProjectParamsVST[i].VSTlib[c] = "";
				ProjectParamsVST[i].VSTUID[c] = "";
				ProjectParamsVST[i].VSTShowOnStartup[c] = false;
				ProjectParamsVST[i].VSTx[c] = 100;
				ProjectParamsVST[i].VSTy[c] = 100;
				ProjectParamsVST[i].VSTw[c] = 0;
				ProjectParamsVST[i].VSTh[c] = 0;
				ProjectParamsVST[i].VSTDefaultw[c] = 0;
				ProjectParamsVST[i].VSTDefaulth[c] = 0;
			    }
		    }
	    }
    }
}
