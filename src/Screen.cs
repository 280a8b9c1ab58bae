/*
 * Exposes static properties of Unity's Screen class as visual logic blocks, with one class per
 * property and direction. Get blocks hold a single output Variable whose value comes from a
 * handler that the ParameterEvents attribute names as a string, so Screen is queried afresh on
 * every read. Set blocks register an "Exit" output when default data is initialised. When their
 * entry trigger fires, they cast the input Variable's value to the property's type, assign it to
 * Screen, and then fire the default trigger followed by the custom triggers. The VisualLogicBlock
 * attributes group every block under a "Screen Get" or "Screen Set" parent.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get pattern used by every Get block here: the public Variable is the block's output slot and
	/// stores nothing itself; the handler fills args.variableValue whenever a consumer reads it.
	/// </summary>
	[VisualLogicBlock("resolutions", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return resolutions (Resolution[]) property of Screen")]
	public class ScreenresolutionsGet : LogicBlock 	{
		/// <summary>
		/// The delegate is matched by this string, so renaming resolutionsOut_onGetValue without
		/// changing the string here leaves the output with no handler.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "resolutionsOut_onGetValue")]
		public Variable resolutions;
		public void resolutionsOut_onGetValue(VariableEventArgs args) {
			// Read at call time rather than cached, so two reads separated by a display change can
			// return different arrays.
			args.variableValue = UnityEngine.Screen.resolutions;
		}
	}

	/// <summary>
	/// Same on-demand getter shape as the resolutions block, listed under the same Get parent.
	/// </summary>
	[VisualLogicBlock("GetResolution", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return GetResolution (Resolution[]) property of Screen")]
	public class ScreenGetResolutionGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "GetResolutionOut_onGetValue")]
		public Variable GetResolution;
		public void GetResolutionOut_onGetValue(VariableEventArgs args) {
			// The value is handed to args exactly as Screen returns it, with no conversion.
			args.variableValue = UnityEngine.Screen.GetResolution;
		}
	}

	/// <summary>
	/// Resolution is a struct, so what the handler stores is a boxed copy taken at read time; it
	/// will not follow later changes to the display.
	/// </summary>
	[VisualLogicBlock("currentResolution", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return currentResolution (Resolution) property of Screen")]
	public class ScreencurrentResolutionGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "currentResolutionOut_onGetValue")]
		public Variable currentResolution;
		public void currentResolutionOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.currentResolution;
		}
	}

	/// <summary>
	/// Getter half of the showCursor pair; the matching Set block below writes the same property.
	/// </summary>
	[VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return showCursor (Boolean) property of Screen")]
	public class ScreenshowCursorGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "showCursorOut_onGetValue")]
		public Variable showCursor;
		public void showCursorOut_onGetValue(VariableEventArgs args) {
			// Each read reflects the current cursor visibility, including changes made by a Set
			// block earlier in the same graph run.
			args.variableValue = UnityEngine.Screen.showCursor;
		}
	}

	/// <summary>
	/// Set pattern shared by every Set block in this file: OnInitializeDefaultData registers Exit,
	/// In casts and assigns, then fires triggers, and GetUseCustomTriggers returns true.
	/// </summary>
	[VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets showCursor (Boolean) property of Screen")]
	public class ScreenshowCursorSet : LogicBlock
	{
		public Variable showCursor;

		public override void OnInitializeDefaultData() {
			// Registers the Exit output, which gives the graph a continuation point after the
			// assignment.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // If the cast of showCursor.Value fails, the exception leaves In before either trigger
            // below fires, so nothing downstream runs.
            UnityEngine.Screen.showCursor = (bool)showCursor.Value;
			// Fired only after the assignment, so blocks reached through this trigger already see
			// the new Screen value.
			ActivateTrigger();
			// Custom triggers come after the default one; swapping these two calls changes which
			// outputs are activated first.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Every Set block in this file returns true here.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Getter for lockCursor; paired with the Set block that follows.
	/// </summary>
	[VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return lockCursor (Boolean) property of Screen")]
	public class ScreenlockCursorGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "lockCursorOut_onGetValue")]
		public Variable lockCursor;
		public void lockCursorOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.lockCursor;
		}
	}

	[VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets lockCursor (Boolean) property of Screen")]
	public class ScreenlockCursorSet : LogicBlock
	{
		public Variable lockCursor;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // The same cast rule as showCursor applies: the value must cast to bool, or In throws
            // before any trigger.
            UnityEngine.Screen.lockCursor = (bool)lockCursor.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Width and height are separate blocks, so a graph reading both makes two independent queries
	/// to Screen.
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return width (Int32) property of Screen")]
	public class ScreenwidthGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "widthOut_onGetValue")]
		public Variable width;
		public void widthOut_onGetValue(VariableEventArgs args) {
			// The Int32 is boxed into args.variableValue, so consumers receive it as an object.
			args.variableValue = UnityEngine.Screen.width;
		}
	}

	[VisualLogicBlock("height", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return height (Int32) property of Screen")]
	public class ScreenheightGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "heightOut_onGetValue")]
		public Variable height;
		public void heightOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.height;
		}
	}

	/// <summary>
	/// The Single is passed through unchanged; no rounding or unit conversion happens here.
	/// </summary>
	[VisualLogicBlock("dpi", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return dpi (Single) property of Screen")]
	public class ScreendpiGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "dpiOut_onGetValue")]
		public Variable dpi;
		public void dpiOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.dpi;
		}
	}

	[VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return fullScreen (Boolean) property of Screen")]
	public class ScreenfullScreenGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "fullScreenOut_onGetValue")]
		public Variable fullScreen;
		public void fullScreenOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.fullScreen;
		}
	}

	/// <summary>
	/// fullScreen is one of the properties in this file with both a Get block and a Set block.
	/// </summary>
	[VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets fullScreen (Boolean) property of Screen")]
	public class ScreenfullScreenSet : LogicBlock
	{
		public Variable fullScreen;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // The assignment happens before the triggers, so the next block runs after the request
            // to Screen has been made.
            UnityEngine.Screen.fullScreen = (bool)fullScreen.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// The four autorotate flags each get a Get/Set pair with the same shape; only the property
	/// name differs between them.
	/// </summary>
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return autorotateToPortrait (Boolean) property of Screen")]
	public class ScreenautorotateToPortraitGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "autorotateToPortraitOut_onGetValue")]
		public Variable autorotateToPortrait;
		public void autorotateToPortraitOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.autorotateToPortrait;
		}
	}

	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortrait (Boolean) property of Screen")]
	public class ScreenautorotateToPortraitSet : LogicBlock
	{
		public Variable autorotateToPortrait;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // Each autorotate Set block writes exactly one flag; flags that are not connected are
            // left as they were.
            UnityEngine.Screen.autorotateToPortrait = (bool)autorotateToPortrait.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return autorotateToPortraitUpsideDown (Boolean) property of Screen")]
	public class ScreenautorotateToPortraitUpsideDownGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "autorotateToPortraitUpsideDownOut_onGetValue")]
		public Variable autorotateToPortraitUpsideDown;
		public void autorotateToPortraitUpsideDownOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.autorotateToPortraitUpsideDown;
		}
	}

	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortraitUpsideDown (Boolean) property of Screen")]
	public class ScreenautorotateToPortraitUpsideDownSet : LogicBlock
	{
		public Variable autorotateToPortraitUpsideDown;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // Same cast-then-trigger order as the other Set blocks; a failed cast skips both
            // trigger calls.
            UnityEngine.Screen.autorotateToPortraitUpsideDown = (bool)autorotateToPortraitUpsideDown.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

    }

	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeLeft (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeLeftGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "autorotateToLandscapeLeftOut_onGetValue")]
		public Variable autorotateToLandscapeLeft;
		public void autorotateToLandscapeLeftOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.autorotateToLandscapeLeft;
		}
	}

	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeLeft (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeLeftSet : LogicBlock
	{
		public Variable autorotateToLandscapeLeft;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // Assigns the landscape-left flag alone; the other orientation flags are unaffected by
            // this block.
            UnityEngine.Screen.autorotateToLandscapeLeft = (bool)autorotateToLandscapeLeft.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeRight (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeRightGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "autorotateToLandscapeRightOut_onGetValue")]
		public Variable autorotateToLandscapeRight;
		public void autorotateToLandscapeRightOut_onGetValue(VariableEventArgs args) {
			args.variableValue = UnityEngine.Screen.autorotateToLandscapeRight;
		}
	}

	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeRight (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeRightSet : LogicBlock
	{
		public Variable autorotateToLandscapeRight;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // Same pattern for the landscape-right flag.
            UnityEngine.Screen.autorotateToLandscapeRight = (bool)autorotateToLandscapeRight.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlock("orientation", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return orientation (ScreenOrientation) property of Screen")]
	public class ScreenorientationGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "orientationOut_onGetValue")]
		public Variable orientation;
		public void orientationOut_onGetValue(VariableEventArgs args) {
			// The ScreenOrientation enum value is boxed into args.variableValue as is.
			args.variableValue = UnityEngine.Screen.orientation;
		}
	}

	[VisualLogicBlock("orientation", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets orientation (ScreenOrientation) property of Screen")]
	public class ScreenorientationSet : LogicBlock
	{
		public Variable orientation;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // The input is cast to the ScreenOrientation enum before assignment; a value that
            // cannot be cast throws before the triggers.
            UnityEngine.Screen.orientation = (ScreenOrientation)orientation.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlock("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescription("Return sleepTimeout (Int32) property of Screen")]
	public class ScreensleepTimeoutGet : LogicBlock 	{
		[ParameterEvents(OnGetValueDelegate = "sleepTimeoutOut_onGetValue")]
		public Variable sleepTimeout;
		public void sleepTimeoutOut_onGetValue(VariableEventArgs args) {
			// Returns the current Int32 setting each time the output is read.
			args.variableValue = UnityEngine.Screen.sleepTimeout;
		}
	}

	[VisualLogicBlock("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescription("Sets sleepTimeout (Int32) property of Screen")]
	public class ScreensleepTimeoutSet : LogicBlock
	{
		public Variable sleepTimeout;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
            // When Value holds a boxed number, the cast succeeds only for a boxed Int32 or an enum
            // backed by Int32; a boxed 30f or 30L throws before any trigger fires.
            UnityEngine.Screen.sleepTimeout = (int)sleepTimeout.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
