/*
 * Wraps Unity's Mathf helpers and GUISkin properties as visual logic blocks: LogicBlock subclasses
 * whose attributes give each block its name, menu and help text. Each block does its work in one
 * entry method, In, which reads the In variables, writes the Out variables and then fires an
 * output trigger to pass control onward. The Mathf blocks compute a result and copy their inputs
 * to matching outputs, so a graph can keep passing the same values along. The GUISkin blocks first
 * check that the incoming object is a GUISkin and fire an Error trigger if it is not; otherwise
 * they read or assign one property. OnInitializeDefaultData registers the output triggers that In
 * later fires by name or through the no-argument call.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks {


	/// <summary>
	/// The description string is the block's help text. The VisualLogicBlock attribute gives its
	/// display name, its category and its parent menu, "Mathf Do", which every Mathf block below
	/// shares.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.PingPong()\r\n\r\nInput parameters:\r\n - t (Single)\r\n - length (Single)\r\n\r\nOutput parameters:\r\n - t (Single)\r\n - length (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("PingPong", "Math", ParentName="Mathf Do")]
	public class MathfPingPongDo : LogicBlock {
		/// <summary>
		/// In reads each In field, and each Out field receives a copy of its In partner. This lets
		/// the value be wired onward without going back to its source.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable lengthIn;
		public Variable lengthOut;
		/// <summary>
		/// Only result carries an explicit Parameter attribute here, marking it as a float output
		/// named "result". The other fields are plain public Variables.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;

		/// <summary>
		/// Registers the single "Exit" trigger, which the no-argument ActivateTrigger in In fires
		/// once the outputs are written.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// PingPong makes t bounce between 0 and length. For t = 3 and length = 2, the value
			// rises from 0 to 2 while t goes from 0 to 2, then falls back, giving 1.
			result.Value = Mathf.PingPong((float)tIn.Value, (float)lengthIn.Value);
			// The inputs are copied after result is computed. Every output is set before any
			// trigger fires, so blocks wired after Exit read finished values.
			tOut.Value = tIn.Value;
			lengthOut.Value = lengthIn.Value;
			ActivateTrigger();
			// Custom triggers fire after Exit, and only because GetUseCustomTriggers below returns
			// true.
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true opts this block into the custom trigger pass that In starts with
		/// ActivateCustomTriggers. The same pairing repeats in every Mathf block except
		/// IsPowerOfTwo.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Mathf.InverseLerp()\r\n\r\nInput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - value (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("InverseLerp", "Math", ParentName="Mathf Do")]
	public class MathfInverseLerpDo : LogicBlock {
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		/// <summary>
		/// valueIn and valueOut share the display name "value"; only their VariableType tells the
		/// input from the output.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name  = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(float), Name  = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// InverseLerp gives the position of value between from and to as a fraction clamped to
			// 0..1. With from 10 and to 20, value 15 gives 0.5 and value 25 gives 1. When from
			// equals to, the result is 0.
			result.Value = Mathf.InverseLerp((float)fromIn.Value, (float)toIn.Value, (float)valueIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlock("ClosestPowerOfTwo", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.ClosestPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Int32)\r\n")]
	public class MathfClosestPowerOfTwoDo : LogicBlock {
		public Variable valueIn;
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(int), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// ClosestPowerOfTwo rounds to the nearest power of two, so 7 gives 8 and 5 gives 4.
			result.Value = Mathf.ClosestPowerOfTwo((int)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Mathf.IsPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("IsPowerOfTwo", "Math", ParentName="Mathf Do")]
	public class MathfIsPowerOfTwoDo : LogicBlock {
		public Variable valueIn;
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(bool), Name  = "result")]
		public Variable result;
		
		/// <summary>
		/// TRUE is registered before FALSE. In fires the true path with the no-argument
		/// ActivateTrigger and names "FALSE" explicitly for the other path.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		/// <summary>
		/// Unlike the other Mathf blocks, this one neither overrides GetUseCustomTriggers nor calls
		/// ActivateCustomTriggers. Control leaves only through TRUE or FALSE.
		/// </summary>
		[EntryTrigger]
		public void In() {
			// IsPowerOfTwo(8) is true and IsPowerOfTwo(6) is false. The result must be stored
			// first because the branch below reads it back from result.Value.
			result.Value = Mathf.IsPowerOfTwo((int)valueIn.Value);
			valueOut.Value = valueIn.Value;
			// Exactly one of the two triggers fires per call, and valueOut is already set on both
			// paths.
			if ((bool)result.Value) {
			ActivateTrigger();
			} else {
			ActivateTrigger("FALSE");
			}
		}
	}
	[VisualLogicBlock("NextPowerOfTwo", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.NextPowerOfTwo()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Int32)\r\n")]
	public class MathfNextPowerOfTwoDo : LogicBlock {
		public Variable valueIn;
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(int), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// NextPowerOfTwo returns the smallest power of two that is not below value: 5 gives 8,
			// while 8 stays 8.
			result.Value = Mathf.NextPowerOfTwo((int)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlock("DeltaAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.DeltaAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - result (Single)\r\n")]
	public class MathfDeltaAngleDo : LogicBlock {
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		[Parameter( VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// DeltaAngle returns the shortest signed difference in degrees from current to target,
			// within -180..180. For example, current 350 and target 10 give 20, not -340.
			result.Value = Mathf.DeltaAngle((float)currentIn.Value, (float)targetIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Mathf.PerlinNoise()\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("PerlinNoise", "Math", ParentName="Mathf Do")]
	public class MathfPerlinNoiseDo : LogicBlock {
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		[Parameter(VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// Samples Unity's 2D Perlin noise at (x, y). The same coordinates give the same value,
			// so the result changes only when x or y change.
			result.Value = Mathf.PerlinNoise((float)xIn.Value, (float)yIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlock("GammaToLinearSpace", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription("Mathf.GammaToLinearSpace()\r\n\r\nInput parameters:\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - result (Single)\r\n")]
	public class MathfGammaToLinearSpaceDo : LogicBlock {
		/// <summary>
		/// Here both value variables carry Parameter attributes with float type and the shared name
		/// "value", where most Mathf blocks above use plain fields.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name  = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(float), Name  = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// Converts a gamma-space value to linear space. LinearToGammaSpace below does the
			// reverse, so chaining the two blocks returns roughly the original input.
			result.Value = Mathf.GammaToLinearSpace((float)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	[VisualLogicBlockDescription("Mathf.LinearToGammaSpace()\r\n\r\nInput parameters:\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("LinearToGammaSpace", "Math", ParentName="Mathf Do")]
	public class MathfLinearToGammaSpaceDo : LogicBlock {
		[Parameter(VariableType.Input, typeof(float), Name  = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(float), Name  = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Output, typeof(float), Name  = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In() {
			// Applies the reverse of the GammaToLinearSpace conversion above to valueIn.
			result.Value = Mathf.LinearToGammaSpace((float)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
	/// <summary>
	/// The GUISkin blocks come in Get and Set pairs under the "GUISkin Get" and "GUISkin Set"
	/// menus. They all share the same null check and Error branch.
	/// </summary>
	[VisualLogicBlockDescription(@"Return font (Font) property of GUISkin")]
	[VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	public class GUISkinfontGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable fontOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Exit fires on success and Error when the input is not a usable GUISkin. Only one of the
		/// two fires per call.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			// The as cast yields null both when the input is empty and when it holds another type.
			// Unity's overloaded != also treats a destroyed skin as null, so all three cases take
			// the Error path.
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				// errorMessage is written only on failure, so after a successful run it still
				// holds whatever it held before.
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				// Returning here leaves fontOut unchanged when there is no skin.
				return;
			}
			if(hasSkin == true) {
				// Outputs the font reference the skin holds, so the output points to the same Font
				// object the skin uses.
				fontOut.Value = _gUISkin.font;
				ActivateTrigger();
			}
		}

	}
	[VisualLogicBlockDescription(@"Sets font (Font) property of GUISkin")]
	[VisualLogicBlock("font", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
	public class GUISkinfontSet : LogicBlock {
		public Variable GUISkinIn;
		public Variable fontIn;
		public Variable GUISkinOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			// The same null check as the Get block runs before any write, so a missing skin never
			// reaches the assignment below.
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Writes into the incoming skin object itself, so the change is seen by everything
				// holding that skin, not only by blocks downstream.
				_gUISkin.font = (Font)fontIn.Value;
				// GUISkinOut receives the same instance that was just changed, which lets further
				// Set blocks chain on one skin.
				GUISkinOut.Value = _gUISkin;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription(@"Return box (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("box", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	public class GUISkinboxGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable boxOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// GUIStyle is a class, so boxOut refers to the skin's own style object; later
				// edits to that style change the skin as well.
				boxOut.Value = _gUISkin.box;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription(@"Sets box (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("box", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
	public class GUISkinboxSet : LogicBlock {
		public Variable GUISkinIn;
		public Variable boxIn;
		public Variable GUISkinOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Replaces the skin's box style with the incoming object. From then on, the skin
				// and whatever supplied boxIn share one GUIStyle instance.
				_gUISkin.box = (GUIStyle)boxIn.Value;
				GUISkinOut.Value = _gUISkin;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescription(@"Return label (GUIStyle) property of GUISkin")]
	[VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	public class GUISkinlabelGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable labelOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Outputs the label style object itself, so edits made to it downstream also
				// affect this skin.
				labelOut.Value = _gUISkin.label;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("label", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
	[VisualLogicBlockDescription(@"Sets label (GUIStyle) property of GUISkin")]
	public class GUISkinlabelSet : LogicBlock {
		public Variable GUISkinIn;
		public Variable labelIn;
		public Variable GUISkinOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Assigns the incoming label style to the skin in place. Nothing is copied, so the
				// skin and the input share the style.
				_gUISkin.label = (GUIStyle)labelIn.Value;
				GUISkinOut.Value = _gUISkin;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("textField", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	[VisualLogicBlockDescription(@"Return textField (GUIStyle) property of GUISkin")]
	public class GUISkintextFieldGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable textfieldOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Outputs the skin's textField style by reference through textfieldOut.
				textfieldOut.Value = _gUISkin.textField;
				ActivateTrigger();
			}
		}

	}
	[VisualLogicBlock("textField", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
	[VisualLogicBlockDescription(@"Sets textField (GUIStyle) property of GUISkin")]
	public class GUISkintextFieldSet : LogicBlock {
		public Variable GUISkinIn;
		public Variable textFieldIn;
		public Variable GUISkinOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Sets the textField style on the incoming skin; the modified skin then leaves
				// through GUISkinOut.
				_gUISkin.textField = (GUIStyle)textFieldIn.Value;
				GUISkinOut.Value = _gUISkin;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("textArea", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	[VisualLogicBlockDescription(@"Return textArea (GUIStyle) property of GUISkin")]
	public class GUISkintextAreaGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable textareaOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Outputs the textArea style by reference; Exit fires only after textareaOut is
				// set.
				textareaOut.Value = _gUISkin.textArea;
				ActivateTrigger();
			}
		}

	}
	[VisualLogicBlock("textArea", "UnityEngine/GUISkin", ParentName="GUISkin Set")]
	[VisualLogicBlockDescription(@"Sets textArea (GUIStyle) property of GUISkin")]
	public class GUISkintextAreaSet : LogicBlock {
		public Variable GUISkinIn;
		public Variable textAreaIn;
		public Variable GUISkinOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Replaces textArea on the incoming skin in place, as the other Set blocks do.
				_gUISkin.textArea = (GUIStyle)textAreaIn.Value;
				GUISkinOut.Value = _gUISkin;
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("button", "UnityEngine/GUISkin", ParentName="GUISkin Get")]
	[VisualLogicBlockDescription(@"Return button (GUIStyle) property of GUISkin")]
	public class GUISkinbuttonGet : LogicBlock {
		public Variable GUISkinIn;
		public Variable buttonOut;
		[Parameter(VariableType.Output, typeof(string), Name  = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
			GUISkin _gUISkin = GUISkinIn.Value as GUISkin;
			bool hasSkin = _gUISkin != null;
			if(!hasSkin) {
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(hasSkin == true) {
				// Outputs the button style by reference through buttonOut, then fires Exit.
				buttonOut.Value = _gUISkin.button;
				ActivateTrigger();
			}
		}
	}
}
