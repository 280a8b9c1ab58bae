/*
 * Exposes members of UnityEngine.TouchScreenKeyboard as visual logic blocks in Get, Set and Do
 * groups. Getters for static properties such as hideInput, area, visible and the autorotate flags
 * use value callbacks that query Unity when the variable's value is requested. The matching Set
 * blocks unbox the input, assign the static property, then fire the default trigger followed by
 * custom triggers. Blocks for the instance properties text, active and done need a keyboard object
 * in TouchScreenKeyboardIn and send a null or wrongly typed input to Error. The Open block creates
 * a keyboard and returns it as result, which is the object those instance blocks take.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return hideInput (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardhideInputGet : LogicBlock
	{
		
		
		/// <summary>
		/// The attribute refers to hideInputOut_onGetValue by a string, so the method below must
		/// keep exactly that name for the callback to bind.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="hideInputOut_onGetValue")]
		public Variable hideInput;
		
		
		/// <summary>
		/// Invoked when the hideInput value is requested, so it reports the static setting at that
		/// moment rather than a value captured earlier.
		/// </summary>
		public void hideInputOut_onGetValue(VariableEventArgs args)
		{
			
			// The bool is boxed into args.variableValue; the block itself stores nothing.
			args.variableValue = UnityEngine.TouchScreenKeyboard.hideInput;
			
		}
	}
	[VisualLogicBlock("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets hideInput (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardhideInputSet : LogicBlock
	{
		
		
		/// <summary>
		/// Must hold a bool, because the unboxing cast in In throws on null or on any other type.
		/// </summary>
		public Variable hideInput;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			// The static property is assigned before any trigger fires, so blocks run by those
			// triggers see the new setting.
			UnityEngine.TouchScreenKeyboard.hideInput = (bool)(this.hideInput.Value);
			
			// The default trigger fires first and the custom triggers second; both run on every
			// entry because this block has no error branch.
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		/// <summary>
		/// Returning true marks this block as using custom triggers, which In activates after the
		/// default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToPortrait (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitGet : LogicBlock
	{
		
		
		/// <summary>
		/// Bound to the method below by its name string, like the other static getters in this
		/// group.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="autorotateToPortraitOut_onGetValue")]
		public Variable autorotateToPortrait;
		
		
		public void autorotateToPortraitOut_onGetValue(VariableEventArgs args)
		{
			
			// Reads the static property anew on each request.
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToPortrait;
			
		}
	}
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortrait (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitSet : LogicBlock
	{
		
		
		/// <summary>
		/// Read as a bool in In; a null or non-bool value throws there before anything is assigned.
		/// </summary>
		public Variable autorotateToPortrait;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.TouchScreenKeyboard.autorotateToPortrait = (bool)(this.autorotateToPortrait.Value);
			
			// Triggers fire only after the static flag has been updated.
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToPortraitUpsideDown (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitUpsideDownGet : LogicBlock
	{
		
		
		/// <summary>
		/// The callback name string must match the method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="autorotateToPortraitUpsideDownOut_onGetValue")]
		public Variable autorotateToPortraitUpsideDown;
		
		
		public void autorotateToPortraitUpsideDownOut_onGetValue(VariableEventArgs args)
		{
			
			// The value is taken from the static property, not from any keyboard instance.
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown;
			
		}
	}
	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortraitUpsideDown (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitUpsideDownSet : LogicBlock
	{
		
		
		/// <summary>
		/// Unboxed as a bool in In, so it needs a non-null bool value.
		/// </summary>
		public Variable autorotateToPortraitUpsideDown;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			// The flag is static, so it affects every keyboard rather than one instance; this
			// block takes no TouchScreenKeyboard input.
			UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown = (bool)(this.autorotateToPortraitUpsideDown.Value);
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeLeft (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeLeftGet : LogicBlock
	{
		
		
		/// <summary>
		/// Name-bound callback; renaming the method also requires changing this string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="autorotateToLandscapeLeftOut_onGetValue")]
		public Variable autorotateToLandscapeLeft;
		
		
		public void autorotateToLandscapeLeftOut_onGetValue(VariableEventArgs args)
		{
			
			// Boxed bool from the static property at the time of the request.
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft;
			
		}
	}
	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeLeft (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeLeftSet : LogicBlock
	{
		
		
		/// <summary>
		/// Requires a bool; the cast in In throws on null.
		/// </summary>
		public Variable autorotateToLandscapeLeft;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			// Assignment precedes both trigger calls below.
			UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft = (bool)(this.autorotateToLandscapeLeft.Value);
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeRight (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeRightGet : LogicBlock
	{
		
		
		/// <summary>
		/// The callback string must match the method name below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="autorotateToLandscapeRightOut_onGetValue")]
		public Variable autorotateToLandscapeRight;
		
		
		public void autorotateToLandscapeRightOut_onGetValue(VariableEventArgs args)
		{
			
			// Read fresh from the static property on each request.
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight;
			
		}
	}
	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeRight (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeRightSet : LogicBlock
	{
		
		
		/// <summary>
		/// Requires a bool; the unboxing in In throws on null or on any other type.
		/// </summary>
		public Variable autorotateToLandscapeRight;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			// The static flag is set before either trigger fires.
			UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight = (bool)(this.autorotateToLandscapeRight.Value);
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("area", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return area (Rect) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardareaGet : LogicBlock
	{
		
		
		/// <summary>
		/// Only a getter exists for area in this group; the callback is bound by its name string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="areaOut_onGetValue")]
		public Variable area;
		
		
		public void areaOut_onGetValue(VariableEventArgs args)
		{
			
			// Rect is a struct, so boxing it into args.variableValue stores a copy, and later
			// changes to the keyboard area do not alter that copy.
			args.variableValue = UnityEngine.TouchScreenKeyboard.area;
			
		}
	}
	[VisualLogicBlock("visible", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return visible (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardvisibleGet : LogicBlock
	{
		
		
		/// <summary>
		/// Only a getter exists for visible; the callback is bound by name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="visibleOut_onGetValue")]
		public Variable visible;
		
		
		public void visibleOut_onGetValue(VariableEventArgs args)
		{
			
			// Reports the static visible flag at the moment of the request.
			args.variableValue = UnityEngine.TouchScreenKeyboard.visible;
			
		}
	}
	[VisualLogicBlock("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return text (String) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardtextGet : LogicBlock
	{
		
		
		/// <summary>
		/// Must hold a TouchScreenKeyboard object, such as the result of the Open block; a value of
		/// any other type counts as null.
		/// </summary>
		public Variable TouchScreenKeyboardIn;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name="text")]
		public Variable textOut;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard _TouchScreenKeyboardIn;
			
			// The as cast sends both empty and wrongly typed inputs to the Error branch.
			_TouchScreenKeyboardIn = this.TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			if (_TouchScreenKeyboardIn == null)
			{
    			errorMessage.Value = "TouchScreenKeyboard is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// The property is read only after the null check, so a missing keyboard never reaches
			// this access.
			textOut.Value = _TouchScreenKeyboardIn.text;
			
			ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets text (String) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardtextSet : LogicBlock
	{
		
		
		/// <summary>
		/// The keyboard whose text is replaced; the same object is passed on through
		/// TouchScreenKeyboardOut.
		/// </summary>
		public Variable TouchScreenKeyboardIn;
		
		
		[Parameter(VariableType.VariableIn, typeof(string), Name="text")]
		public Variable textIn;
		
		
		/// <summary>
		/// Receives the input keyboard after the write, so further blocks can chain on the same
		/// object.
		/// </summary>
		public Variable TouchScreenKeyboardOut;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard _TouchScreenKeyboardIn;
			
			_TouchScreenKeyboardIn = this.TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			if (_TouchScreenKeyboardIn == null)
			{
    			errorMessage.Value = "TouchScreenKeyboard is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// A null textIn passes through the string cast unchanged and is assigned as null.
			_TouchScreenKeyboardIn.text = (System.String)(this.textIn.Value);
			
			// Passed on only after a successful write; on the Error path TouchScreenKeyboardOut
			// keeps its previous value.
			this.TouchScreenKeyboardOut.Value = _TouchScreenKeyboardIn;
			
			ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return active (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardactiveGet : LogicBlock
	{
		
		
		public Variable TouchScreenKeyboardIn;
		
		
		/// <summary>
		/// Receives the boxed active flag of the given keyboard.
		/// </summary>
		public Variable activeOut;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard _TouchScreenKeyboardIn;
			
			_TouchScreenKeyboardIn = this.TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			if (_TouchScreenKeyboardIn == null)
			{
    			errorMessage.Value = "TouchScreenKeyboard is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// This is the instance property, read only after the keyboard has passed the null
			// check.
			activeOut.Value = _TouchScreenKeyboardIn.active;
			
			ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets active (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardactiveSet : LogicBlock
	{
		
		
		public Variable TouchScreenKeyboardIn;
		
		
		/// <summary>
		/// Must hold a bool; the unboxing cast in In throws on null or on any other type.
		/// </summary>
		public Variable activeIn;
		
		
		public Variable TouchScreenKeyboardOut;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard _TouchScreenKeyboardIn;
			
			_TouchScreenKeyboardIn = this.TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			if (_TouchScreenKeyboardIn == null)
			{
    			errorMessage.Value = "TouchScreenKeyboard is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// The write happens before the keyboard is passed on, so a later read of active on
			// TouchScreenKeyboardOut returns the new value.
			_TouchScreenKeyboardIn.active = (bool)(this.activeIn.Value);
			
			this.TouchScreenKeyboardOut.Value = _TouchScreenKeyboardIn;
			
			ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("done", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return done (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboarddoneGet : LogicBlock
	{
		
		
		public Variable TouchScreenKeyboardIn;
		
		
		/// <summary>
		/// Receives the boxed done flag; there is no matching Set block.
		/// </summary>
		public Variable doneOut;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard _TouchScreenKeyboardIn;
			
			_TouchScreenKeyboardIn = this.TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			if (_TouchScreenKeyboardIn == null)
			{
    			errorMessage.Value = "TouchScreenKeyboard is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// The value is sampled once each time In runs and is not refreshed afterwards, so
			// checking for completion means entering In again.
			doneOut.Value = _TouchScreenKeyboardIn.done;
			
			ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	[VisualLogicBlockDescription(
		"TouchScreenKeyboard.Open()\r\n\r\n"
		+ "Input parameters:\r\n"
		+ " - text (String)\r\n"
		+ " - keyboardType (TouchScreenKeyboardType)\r\n"
		+ " - autocorrection (Boolean)\r\n"
		+ " - multiline (Boolean)\r\n"
		+ " - secure (Boolean)\r\n"
		+ " - alert (Boolean)\r\n\r\n"
		+ "Output parameters:\r\n"
		+ " - text (String)\r\n"
		+ " - keyboardType (TouchScreenKeyboardType)\r\n"
		+ " - autocorrection (Boolean)\r\n"
		+ " - multiline (Boolean)\r\n"
		+ " - secure (Boolean)\r\n"
		+ " - alert (Boolean)\r\n"
		+ " - result (TouchScreenKeyboard)\r\n"
		)]
	public class TouchScreenKeyboardOpenDo : LogicBlock
	{
		
		
		[Parameter(VariableType.VariableIn, typeof(string), Name="text")]
		public Variable textIn;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name="text")]
		public Variable textOut;
		
		
		/// <summary>
		/// Must hold a boxed TouchScreenKeyboardType, because In unboxes it without a check.
		/// </summary>
		public Variable keyboardTypeIn;
		
		
		public Variable keyboardTypeOut;
		
		
		/// <summary>
		/// This input, like multilineIn, secureIn and alertIn, must hold a bool for the unboxing
		/// casts in In to succeed.
		/// </summary>
		public Variable autocorrectionIn;
		
		
		public Variable autocorrectionOut;
		
		
		public Variable multilineIn;
		
		
		public Variable multilineOut;
		
		
		public Variable secureIn;
		
		
		public Variable secureOut;
		
		
		public Variable alertIn;
		
		
		public Variable alertOut;
		
		
		/// <summary>
		/// Receives the keyboard returned by Open, the object that the text, active and done blocks
		/// expect in TouchScreenKeyboardIn.
		/// </summary>
		public Variable result;
		
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("Exit");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			
			// Arguments are cast left to right. The string cast accepts null, but the five
			// value-type casts unbox and throw if their input is null, so in that case Open is
			// never called.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)(this.textIn.Value), (UnityEngine.TouchScreenKeyboardType)(this.keyboardTypeIn.Value), (System.Boolean)(this.autocorrectionIn.Value), (System.Boolean)(this.multilineIn.Value), (System.Boolean)(this.secureIn.Value), (System.Boolean)(this.alertIn.Value));
			
			// The inputs are copied to their outputs only after Open returns, so a failed cast
			// leaves every output unchanged.
			this.textOut.Value = this.textIn.Value;
			
			this.keyboardTypeOut.Value = this.keyboardTypeIn.Value;
			
			this.autocorrectionOut.Value = this.autocorrectionIn.Value;
			
			this.multilineOut.Value = this.multilineIn.Value;
			
			this.secureOut.Value = this.secureIn.Value;
			
			this.alertOut.Value = this.alertIn.Value;
			
			// The default trigger fires first, then the custom triggers; no error trigger is
			// registered for this block.
			ActivateTrigger();
			
			ActivateCustomTriggers();
			
		}
		
		
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
