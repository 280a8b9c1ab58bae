/*
 * Wraps Unity Quaternion operations and PlayerPrefs calls as visual logic blocks. Each class is a
 * LogicBlock whose In entry casts the Value of its input Variables to the types Unity expects,
 * makes one Unity call, copies each input Value to a matching output Variable and then fires
 * triggers. OnInitializeDefaultData registers the triggers a block can fire. In reads its
 * Variables directly, so they must be bound before it runs. Quaternion instance methods work on a
 * local copy of the struct, which is then published through result. Most blocks fire their default
 * trigger and then their custom triggers; the constructor switches to an Error trigger when its
 * try block throws, and HasKey picks a trigger from the lookup.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.Euler()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.Euler()
	/// 
	/// Input parameters:
	/// - euler (Vector3)
	/// 
	/// Output parameters:
	/// - euler (Vector3)
	/// - result (Quaternion)
	/// </summary>
	[VisualLogicBlockAttribute("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.Euler()

Input parameters:
 - euler (Vector3)

Output parameters:
 - euler (Vector3)
 - result (Quaternion)
")]
	public class QuaternionEulerDo1 : LogicBlock {
		/// <summary>
		/// Euler angles in degrees. The Value is cast to Vector3 in In, so it must hold a Vector3
		/// when the entry trigger fires.
		/// </summary>
		public Variable eulerIn;
		/// <summary>
		/// Pass-through output. It receives the same uncast Value read from eulerIn, so later
		/// blocks can keep using the input without rewiring it.
		/// </summary>
		public Variable eulerOut;
		/// <summary>
		/// Receives the Quaternion that Quaternion.Euler builds from the angles.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Registers "Exit" as the block's only output trigger. The block offers just this exit
		/// plus whatever custom triggers the runtime adds.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Marks In as the block's entry point. Inputs are read, the outputs are written, and the
		/// triggers fire only after that.
		/// </summary>
		[EntryTriggerAttribute]
		public void In() {
			// Worked example: angles (0, 90, 0) give a 90 degree turn about Y, which is roughly
			// (0, 0.7071, 0, 0.7071) in x, y, z, w. The sine and cosine of 45 degrees are both
			// about 0.7071.
			result.Value = Quaternion.Euler((Vector3)eulerIn.Value);
			eulerOut.Value = eulerIn.Value;
			// The outputs are already set at this point, so whatever these triggers start reads
			// this run's values rather than stale ones.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true opts the block into custom triggers, which matches the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.ToAngleAxis()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.ToAngleAxis()
	/// 
	/// Input parameters:
	/// - Quaternion Instance (Quaternion)
	/// 
	/// Output parameters:
	/// - angle (Single)
	/// - axis (Vector3)
	/// </summary>
	[VisualLogicBlockAttribute("ToAngleAxis", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.ToAngleAxis()

Input parameters:
 - Quaternion Instance (Quaternion)

Output parameters:
 - angle (Single)
 - axis (Vector3)
")]
	public class QuaternionToAngleAxisDo : LogicBlock {
		/// <summary>
		/// The quaternion to split into an angle and an axis. Its Value must cast to Quaternion.
		/// </summary>
		public Variable QuaternionIn;
		/// <summary>
		/// Receives the rotation angle in degrees.
		/// </summary>
		public Variable angleOut;
		/// <summary>
		/// Receives the rotation axis.
		/// </summary>
		public Variable axisOut;
		/// <summary>
		/// Carries the input quaternion on unchanged, because ToAngleAxis only reads its receiver.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Copies the input into a local so the instance method can be called on it with out
			// arguments.
			var QuaternionInValue = (Quaternion)QuaternionIn.Value;
			float angleOutOut;
			Vector3 axisOutOut;
			// Worked example: for the quaternion built from Euler (0, 90, 0), the call yields
			// angle 90 and axis (0, 1, 0).
			QuaternionInValue.ToAngleAxis(out angleOutOut, out axisOutOut);
			angleOut.Value = angleOutOut;
			axisOut.Value = axisOutOut;
			// The local is unchanged by ToAngleAxis, so result equals the input quaternion.
			result.Value = QuaternionInValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.SetFromToRotation()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.SetFromToRotation()
	/// 
	/// Input parameters:
	/// - Quaternion Instance (Quaternion)
	/// - fromDirection (Vector3)
	/// - toDirection (Vector3)
	/// 
	/// Output parameters:
	/// - fromDirection (Vector3)
	/// - toDirection (Vector3)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.SetFromToRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - fromDirection (Vector3)
 - toDirection (Vector3)

Output parameters:
 - fromDirection (Vector3)
 - toDirection (Vector3)
")]
	[VisualLogicBlockAttribute("SetFromToRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	public class QuaternionSetFromToRotationDo : LogicBlock {
		/// <summary>
		/// Receiver quaternion. None of its components survive, because SetFromToRotation replaces
		/// the whole rotation.
		/// </summary>
		public Variable QuaternionIn;
		public Variable fromDirectionIn;
		public Variable fromDirectionOut;
		public Variable toDirectionIn;
		public Variable toDirectionOut;
		/// <summary>
		/// Receives the rotation computed from the two directions.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Quaternion is a struct, so this local is a copy. The call below overwrites only the
			// copy, and QuaternionIn keeps its old value.
			var QuaternionInValue = (Quaternion)QuaternionIn.Value;
			// Worked example: from (1, 0, 0) to (0, 1, 0) gives a 90 degree rotation about the Z
			// axis.
			QuaternionInValue.SetFromToRotation((Vector3)fromDirectionIn.Value, (Vector3)toDirectionIn.Value);
			fromDirectionOut.Value = fromDirectionIn.Value;
			toDirectionOut.Value = toDirectionIn.Value;
			// Only this output carries the rotation. Reading QuaternionIn afterwards still gives
			// the old value.
			result.Value = QuaternionInValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.SetLookRotation()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.SetLookRotation()
	/// 
	/// Input parameters:
	/// - Quaternion Instance (Quaternion)
	/// - view (Vector3)
	/// 
	/// Output parameters:
	/// - view (Vector3)
	/// </summary>
	[VisualLogicBlockAttribute("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.SetLookRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - view (Vector3)

Output parameters:
 - view (Vector3)
")]
	public class QuaternionSetLookRotationDo : LogicBlock {
		/// <summary>
		/// Receiver quaternion. It is overwritten by the look rotation, so its value does not
		/// matter.
		/// </summary>
		public Variable QuaternionIn;
		/// <summary>
		/// Direction the rotation should face.
		/// </summary>
		public Variable viewIn;
		public Variable viewOut;
		/// <summary>
		/// Receives the rotation that looks along the view direction.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Works on a local copy, since Quaternion is a struct; QuaternionIn itself is left as
			// it was.
			var QuaternionInValue = (Quaternion)QuaternionIn.Value;
			// This overload takes no up vector, so Unity uses world up. A view of (0, 0, 1)
			// therefore yields the identity rotation.
			QuaternionInValue.SetLookRotation((Vector3)viewIn.Value);
			viewOut.Value = viewIn.Value;
			// Publishes the overwritten copy; this is the only place the new rotation appears.
			result.Value = QuaternionInValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Enables custom triggers for this block, as in its siblings.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.SetLookRotation()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.SetLookRotation()
	/// 
	/// Input parameters:
	/// - Quaternion Instance (Quaternion)
	/// - view (Vector3)
	/// - up (Vector3)
	/// 
	/// Output parameters:
	/// - view (Vector3)
	/// - up (Vector3)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.SetLookRotation()

Input parameters:
 - Quaternion Instance (Quaternion)
 - view (Vector3)
 - up (Vector3)

Output parameters:
 - view (Vector3)
 - up (Vector3)
")]
	[VisualLogicBlockAttribute("SetLookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
	public class QuaternionSetLookRotationDo1 : LogicBlock {
		/// <summary>
		/// Receiver quaternion, replaced entirely by the look rotation.
		/// </summary>
		public Variable QuaternionIn;
		public Variable viewIn;
		public Variable viewOut;
		/// <summary>
		/// Up hint passed to SetLookRotation. It shares its display name with the single-argument
		/// block and differs only in this extra input.
		/// </summary>
		public Variable upIn;
		/// <summary>
		/// Pass-through of the up vector.
		/// </summary>
		public Variable upOut;
		/// <summary>
		/// Receives the look rotation computed on the local copy.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Local struct copy; the mutation below does not reach QuaternionIn.
			var QuaternionInValue = (Quaternion)QuaternionIn.Value;
			// Worked example: view (1, 0, 0) with up (0, 1, 0) gives a 90 degree turn about Y, so
			// local forward maps to world +X.
			QuaternionInValue.SetLookRotation((Vector3)viewIn.Value, (Vector3)upIn.Value);
			viewOut.Value = viewIn.Value;
			upOut.Value = upIn.Value;
			// The rotated copy leaves the block only through result.
			result.Value = QuaternionInValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion Constructor
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion Constructor
	/// 
	/// Input parameters:
	/// - x (Single)
	/// - y (Single)
	/// - z (Single)
	/// - w (Single)
	/// 
	/// Output parameters:
	/// - x (Single)
	/// - y (Single)
	/// - z (Single)
	/// - w (Single)
	/// - result (Instance of Quaternion)
	/// - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Quaternion Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)
 - result (Instance of Quaternion)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "Math/Quaternion", ParentName = "Quaternion Create")]
	public class QuaternionConstructor : LogicBlock {
		/// <summary>
		/// X component, cast to float with no range check.
		/// </summary>
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		/// <summary>
		/// W component. With x, y and z at zero and w at 1, the block produces the identity
		/// rotation.
		/// </summary>
		public Variable wIn;
		public Variable wOut;
		/// <summary>
		/// Receives the new Quaternion. It is assigned first in the try, so a failing cast leaves
		/// it untouched.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Declares errorMessage as a string output shown as "Error Message". It is written only in
		/// the catch branch.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// This block registers two exits, and the catch branch is the only code that fires
		/// "Error".
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			// Fired from the catch branch in place of "Exit", so a graph can route failed
			// constructions separately.
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// The try covers the four casts, the construction and the pass-through copies. The
			// untyped catch sends any exception among them to the Error exit.
			try {
				// The components are stored as given, with no normalising. For example, (1, 1, 1,
				// 1) stays (1, 1, 1, 1) rather than becoming a unit quaternion.
				result.Value = new Quaternion((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (float)wIn.Value);
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				zOut.Value = zIn.Value;
				wOut.Value = wIn.Value;
				// Success fires only "Exit". This block neither calls ActivateCustomTriggers nor
				// overrides GetUseCustomTriggers.
				ActivateTrigger();
			} catch {
				// Sets a fixed message and discards the exception's own details. Outputs assigned
				// before the failure keep whatever they held.
				errorMessage.Value = "Object creation error!";
				// Fires the named Error exit after the message is set, so the next block can read
				// it.
				ActivateTrigger("Error");
			}
		}
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for Quaternion.Set()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Quaternion.Set()
	/// 
	/// Input parameters:
	/// - Quaternion Instance (Quaternion)
	/// - new_x (Single)
	/// - new_y (Single)
	/// - new_z (Single)
	/// - new_w (Single)
	/// 
	/// Output parameters:
	/// - new_x (Single)
	/// - new_y (Single)
	/// - new_z (Single)
	/// - new_w (Single)
	/// </summary>
	[VisualLogicBlockAttribute("Set", "Math/Quaternion", ParentName = "Quaternion Do")]
	[VisualLogicBlockDescriptionAttribute(@"Quaternion.Set()

Input parameters:
 - Quaternion Instance (Quaternion)
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)

Output parameters:
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)
")]
	public class QuaternionSetDo : LogicBlock {
		/// <summary>
		/// Receiver quaternion. Set replaces all four of its components, so its value has no effect
		/// on result.
		/// </summary>
		public Variable QuaternionIn;
		/// <summary>
		/// Declares the input as a float shown as "new_x". The new_y and new_z pairs below are
		/// declared the same way.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(float), Name = "new_x")]
		public Variable new_xIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "new_x")]
		public Variable new_xOut;
		[ParameterAttribute(VariableType.Input, typeof(float), Name = "new_y")]
		public Variable new_yIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "new_y")]
		public Variable new_yOut;
		[ParameterAttribute(VariableType.Input, typeof(float), Name = "new_z")]
		public Variable new_zIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "new_z")]
		public Variable new_zOut;
		/// <summary>
		/// W component input. Unlike the other three components, it carries no ParameterAttribute.
		/// </summary>
		public Variable new_wIn;
		public Variable new_wOut;
		/// <summary>
		/// Receives the copy after Set. It always equals the four new components.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Local struct copy. Set mutates only this copy, so QuaternionIn stays unchanged.
			var QuaternionInValue = (Quaternion)QuaternionIn.Value;
			// Worked example: new values (0, 0, 0, 1) give result (0, 0, 0, 1), the identity,
			// whatever QuaternionIn held.
			QuaternionInValue.Set((float)new_xIn.Value, (float)new_yIn.Value, (float)new_zIn.Value, (float)new_wIn.Value);
			new_xOut.Value = new_xIn.Value;
			new_yOut.Value = new_yIn.Value;
			new_zOut.Value = new_zIn.Value;
			new_wOut.Value = new_wIn.Value;
			// Publishes the updated copy. This is the only way the new components leave the block.
			result.Value = QuaternionInValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.SetInt()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.SetInt()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - value (Int32)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - value (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.SetInt()

Input parameters:
 - key (String)
 - value (Int32)

Output parameters:
 - key (String)
 - value (Int32)
")]
	[VisualLogicBlockAttribute("SetInt", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsSetIntDo : LogicBlock {
		/// <summary>
		/// Preference key. Its Value is cast to string.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// Integer to store. Its Value is cast to int.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Writes the value under the key, replacing any earlier value stored there. A failing
			// cast throws out of In before any output is set or any trigger fires.
			PlayerPrefs.SetInt((string)keyIn.Value, (int)valueIn.Value);
			keyOut.Value = keyIn.Value;
			// Passes the stored value on unchanged so the graph can chain it.
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetInt()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetInt()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - defaultValue (Int32)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - defaultValue (Int32)
	/// - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetInt()

Input parameters:
 - key (String)
 - defaultValue (Int32)

Output parameters:
 - key (String)
 - defaultValue (Int32)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInt", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsGetIntDo : LogicBlock {
		/// <summary>
		/// Key to look up.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// Value returned when the key is absent. It is passed straight through to defaultValueOut.
		/// </summary>
		public Variable defaultValueIn;
		public Variable defaultValueOut;
		/// <summary>
		/// Declares result as an int output named "result".
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Worked example: with no entry under the key and a default of 5, result is 5; once
			// SetInt has stored 12 there, result is 12.
			result.Value = PlayerPrefs.GetInt((string)keyIn.Value, (int)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			// Echoes the default, not the looked-up value.
			defaultValueOut.Value = defaultValueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetInt()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetInt()
	/// 
	/// Input parameters:
	/// - key (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - result (Int32)
	/// </summary>
	[VisualLogicBlockAttribute("GetInt", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetInt()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (Int32)
")]
	public class PlayerPrefsGetIntDo1 : LogicBlock {
		/// <summary>
		/// Key to look up, with no default input.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		[ParameterAttribute(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Without a default argument, a missing key yields 0, so 0 cannot be told apart from
			// an absent key here.
			result.Value = PlayerPrefs.GetInt((string)keyIn.Value);
			keyOut.Value = keyIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.SetFloat()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.SetFloat()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - value (Single)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - value (Single)
	/// </summary>
	[VisualLogicBlockAttribute("SetFloat", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.SetFloat()

Input parameters:
 - key (String)
 - value (Single)

Output parameters:
 - key (String)
 - value (Single)
")]
	public class PlayerPrefsSetFloatDo : LogicBlock {
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// Declares valueIn as a float input named "value". The int and string setters leave their
		/// value fields without this attribute.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(float), Name = "value")]
		public Variable valueIn;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "value")]
		public Variable valueOut;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Stores a float under the key. The cast fails if the Value is not a float, and then
			// no trigger fires.
			PlayerPrefs.SetFloat((string)keyIn.Value, (float)valueIn.Value);
			keyOut.Value = keyIn.Value;
			// Passes the stored float on unchanged.
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetFloat()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetFloat()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - defaultValue (Single)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - defaultValue (Single)
	/// - result (Single)
	/// </summary>
	[VisualLogicBlockAttribute("GetFloat", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetFloat()

Input parameters:
 - key (String)
 - defaultValue (Single)

Output parameters:
 - key (String)
 - defaultValue (Single)
 - result (Single)
")]
	public class PlayerPrefsGetFloatDo : LogicBlock {
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// Float returned when the key is absent.
		/// </summary>
		public Variable defaultValueIn;
		public Variable defaultValueOut;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Worked example: with no entry under the key and a default of 1.5, result is 1.5.
			result.Value = PlayerPrefs.GetFloat((string)keyIn.Value, (float)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			// Echoes the default input rather than the result.
			defaultValueOut.Value = defaultValueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetFloat()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetFloat()
	/// 
	/// Input parameters:
	/// - key (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - result (Single)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetFloat()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (Single)
")]
	[VisualLogicBlockAttribute("GetFloat", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsGetFloatDo1 : LogicBlock {
		/// <summary>
		/// Key to look up, with no default input.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		[ParameterAttribute(VariableType.Output, typeof(float), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// A missing key yields 0 here, because no default is supplied.
			result.Value = PlayerPrefs.GetFloat((string)keyIn.Value);
			keyOut.Value = keyIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.SetString()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.SetString()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - value (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - value (String)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.SetString()

Input parameters:
 - key (String)
 - value (String)

Output parameters:
 - key (String)
 - value (String)
")]
	[VisualLogicBlockAttribute("SetString", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsSetStringDo : LogicBlock {
		/// <summary>
		/// Preference key for the string value.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// String to store, cast from the Variable's Value.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Stores the string under the key, overwriting any earlier string entry there.
			PlayerPrefs.SetString((string)keyIn.Value, (string)valueIn.Value);
			keyOut.Value = keyIn.Value;
			// Passes the stored string on unchanged.
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetString()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetString()
	/// 
	/// Input parameters:
	/// - key (String)
	/// - defaultValue (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - defaultValue (String)
	/// - result (String)
	/// </summary>
	[VisualLogicBlockAttribute("GetString", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetString()

Input parameters:
 - key (String)
 - defaultValue (String)

Output parameters:
 - key (String)
 - defaultValue (String)
 - result (String)
")]
	public class PlayerPrefsGetStringDo : LogicBlock {
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// String returned when the key is absent.
		/// </summary>
		public Variable defaultValueIn;
		public Variable defaultValueOut;
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Returns the stored string, or the supplied default when the key has no entry.
			result.Value = PlayerPrefs.GetString((string)keyIn.Value, (string)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			// Echoes the default rather than the looked-up string.
			defaultValueOut.Value = defaultValueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.GetString()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.GetString()
	/// 
	/// Input parameters:
	/// - key (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - result (String)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.GetString()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (String)
")]
	[VisualLogicBlockAttribute("GetString", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsGetStringDo1 : LogicBlock {
		/// <summary>
		/// Key to look up, with no default input.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Uses the overload without a default, so an absent key gives that overload's own
			// fallback value.
			result.Value = PlayerPrefs.GetString((string)keyIn.Value);
			keyOut.Value = keyIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.HasKey()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.HasKey()
	/// 
	/// Input parameters:
	/// - key (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.HasKey()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("HasKey", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsHasKeyDo : LogicBlock {
		/// <summary>
		/// Key whose presence is tested.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		/// <summary>
		/// Declares result as a bool output named "result". It is set before the branch, so both
		/// exits can read it.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers "TRUE" and "FALSE" in place of "Exit", so this block branches instead of
		/// continuing straight on.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Checks whether any value is stored under the key, whether int, float or string.
			result.Value = PlayerPrefs.HasKey((string)keyIn.Value);
			keyOut.Value = keyIn.Value;
			// Branches on the boolean just stored; result is read back and unboxed rather than
			// taken from a local.
			if ((bool)result.Value) {
				// The true branch calls the parameterless ActivateTrigger, while the false branch
				// names its trigger. No custom triggers fire in either branch.
				ActivateTrigger();
			} else {
				// Fires "FALSE" by name when the key has no entry.
				ActivateTrigger("FALSE");
			}
		}
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.DeleteKey()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.DeleteKey()
	/// 
	/// Input parameters:
	/// - key (String)
	/// 
	/// Output parameters:
	/// - key (String)
	/// </summary>
	[VisualLogicBlockAttribute("DeleteKey", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.DeleteKey()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
")]
	public class PlayerPrefsDeleteKeyDo : LogicBlock {
		/// <summary>
		/// Key whose entry is removed.
		/// </summary>
		public Variable keyIn;
		public Variable keyOut;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Removes the entry under the key. A later GetInt without a default then returns 0 for
			// it.
			PlayerPrefs.DeleteKey((string)keyIn.Value);
			keyOut.Value = keyIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.DeleteAll()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.DeleteAll()
	/// 
	/// </summary>
	[VisualLogicBlockAttribute("DeleteAll", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.DeleteAll()

")]
	public class PlayerPrefsDeleteAllDo : LogicBlock {
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Removes every stored preference, including keys written by other blocks in the
			// graph.
			PlayerPrefs.DeleteAll();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Auto-generated wrapper for PlayerPrefs.Save()
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// PlayerPrefs.Save()
	/// 
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"PlayerPrefs.Save()

")]
	[VisualLogicBlockAttribute("Save", "UnityEngine/PlayerPrefs", ParentName = "PlayerPrefs Do")]
	public class PlayerPrefsSaveDo : LogicBlock {
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In() {
			// Writes any modified preferences to disk, so values set earlier in the graph persist
			// from then on.
			PlayerPrefs.Save();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Enables custom triggers, which fire after the default one in In.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
}
