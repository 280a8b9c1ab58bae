/*
 * Exposes members of Unity's GUITexture as visual logic blocks. Each block is a LogicBlock
 * subclass whose attributes set its graph label, category path and parent menu. Every block
 * follows one pattern: OnInitializeDefaultData registers the named output triggers, then the In
 * entry trigger reads the instance from GUITextureIn, reads, assigns or calls one member, writes
 * results and echoed inputs into output Variables, and fires a trigger. Most blocks convert the
 * input with as and send a missing instance to the Error trigger with a message, while the two
 * HitTest blocks cast directly and branch on the boolean result. Blocks share no state beyond
 * their own Variable fields.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the name property. It copies the object's name into nameOut, or reports a
	/// missing instance through errorMessage and the Error trigger.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return name (String) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITexturenameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Holds the object to read. Any value that is not a GUITexture is treated the same as null
		/// by the as conversion in In.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		/// <summary>
		/// Declares the outputs In can fire. The Error name must match the string passed to
		/// ActivateTrigger on the failure path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// as yields null both for an empty input and for a value of another type, so neither
			// case throws here.
			var val = (GUITextureIn.Value as GUITexture);
			bool two = true;
			// val is typed GUITexture, so this uses UnityEngine.Object's overloaded operator, and
			// a destroyed texture also counts as unreachable.
			bool reachable = val != null;
			if(!reachable)
			{
				// Set before ActivateTrigger, so the message is already in place when the Error
				// output fires.
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if (reachable == two) {
				// Copies the current string. A later rename of the object leaves nameOut unchanged
				// until In runs again.
				nameOut.Value = val.name;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Set block for name. It assigns nameIn to the object's name, then passes the same instance on
	/// through GUITextureOut so further blocks can keep working on it.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets name (String) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
	[Obsolete]
	public class GUITexturenameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		/// <summary>
		/// Receives the very object that was modified, not a copy, because GUITexture is a
		/// reference type.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool two = true;
			bool reachable = val != null;
			if(!reachable)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if (reachable == two) {
				// The string cast accepts a null input value and passes null to the setter. A
				// value of any other type throws InvalidCastException before anything is written.
				val.name = (string)nameIn.Value;
				// Assigned only after the write, so blocks that read GUITextureOut see the object
				// with its new name.
				GUITextureOut.Value = val;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Set block for tag, with the same null check and pass-through as the name setter.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets tag (String) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("tag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
	[Obsolete]
	public class GUITexturetagSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		/// <summary>
		/// Shares the reference held in GUITextureIn once In has run successfully.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool two = true;
			bool reachable = val != null;
			if(!reachable)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if (reachable == two) {
				// Unity accepts only tags defined in the project's tag list. An undefined tag
				// makes this assignment throw before GUITextureOut is set or any trigger fires.
				val.tag = (string)tagIn.Value;
				GUITextureOut.Value = val;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Get block for hideFlags, the flags enum that controls whether the object is shown, saved or
	/// editable.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITexturehideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		/// <summary>
		/// Typed as HideFlags, so the output carries the enum value itself rather than its number.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool two = true;
			bool reachable = val != null;
			if(!reachable)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if (reachable == two) {
				// The value may combine flags. For example, HideInHierarchy | NotEditable arrives
				// as one value carrying both bits.
				hideflagsOut.Value = val.hideFlags;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Set block for hideFlags. It writes the whole flag set and passes the instance on through
	/// GUITextureOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
	[Obsolete]
	public class GUITexturehideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		/// <summary>
		/// Read through an explicit HideFlags cast in In, so it must hold a value of that enum.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool two = true;
			bool reachable = val != null;
			if(!reachable)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if (reachable == two) {
				// Replaces every flag rather than adding one. If the current value is DontSave and
				// the input is HideInInspector, the result is HideInInspector alone. To keep
				// DontSave, combine both flags before this block.
				val.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				GUITextureOut.Value = val;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Do block for HitTest with a camera. It stores whether the screen position hits this element
	/// in result and branches on that value instead of using Exit and Error.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HitTest", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.HitTest()

Input parameters:
 - GUITexture Instance (GUITexture)
 - screenPosition (Vector3)
 - camera (Camera)

Output parameters:
 - screenPosition (Vector3)
 - camera (Camera)
 - result (Boolean)
")]
	public class GUITextureHitTestDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Echo pair. In copies screenPositionIn to screenPositionOut unchanged, so later blocks
		/// can reuse the same position.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable screenPositionIn;
		public Obvobex.Elrivik.Runtime.Variable screenPositionOut;
		/// <summary>
		/// Echo pair for the camera, copied unchanged after the hit test.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cameraIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		/// <summary>
		/// Boxed bool written before the branch, so it is filled whichever trigger fires.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Boolean), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Registers TRUE and FALSE in place of Exit and Error. In fires FALSE by name and uses the
		/// parameterless ActivateTrigger for a hit.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// The explicit cast throws InvalidCastException for a value of another type, unlike
			// the as conversion used by the property blocks.
			GUITexture self = (UnityEngine.GUITexture)(UnityEngine.GUITexture)GUITextureIn.Value;
			result.Value = (self.HitTest((UnityEngine.Vector3)screenPositionIn.Value, (UnityEngine.Camera)cameraIn.Value));
			// The inputs are echoed after the call, so they are set on both the hit path and the
			// miss path.
			screenPositionOut.Value = screenPositionIn.Value;
			cameraOut.Value = cameraIn.Value;
			// Reads back the boolean just stored. True takes the parameterless trigger and returns
			// early, and false falls through to FALSE.
			if((bool)result.Value == true)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
	/// <summary>
	/// Same as the camera variant, but it calls the one-argument HitTest overload, so it has no
	/// camera input or echo.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HitTest", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.HitTest()

Input parameters:
 - GUITexture Instance (GUITexture)
 - screenPosition (Vector3)

Output parameters:
 - screenPosition (Vector3)
 - result (Boolean)
")]
	public class GUITextureHitTestDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Passed through unchanged to screenPositionOut once the test has run.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable screenPositionIn;
		public Obvobex.Elrivik.Runtime.Variable screenPositionOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Boolean), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Uses TRUE and FALSE like the camera variant. No Error output is registered.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			GUITexture self = (UnityEngine.GUITexture)(UnityEngine.GUITexture)GUITextureIn.Value;
			// The Vector3 cast needs a boxed Vector3 in screenPositionIn. The test result is
			// stored before branching.
			result.Value = (self.HitTest((UnityEngine.Vector3)screenPositionIn.Value));
			screenPositionOut.Value = screenPositionIn.Value;
			// True fires the parameterless trigger, and anything else reaches FALSE below.
			if((bool)result.Value == true)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
	/// <summary>
	/// Do block that returns the element's screen-space Rect for the given camera, with the usual
	/// null check and Error route.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetScreenRect", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetScreenRect()

Input parameters:
 - GUITexture Instance (GUITexture)
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Rect)
")]
	public class GUITextureGetScreenRectDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Carries no ParameterAttribute, unlike the attributed parameters of the GetComponent
		/// blocks.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cameraIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		/// <summary>
		/// Receives a Rect, but unlike the result fields of the GetComponent blocks it declares no
		/// ParameterAttribute.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Declares Exit and Error, the same pair used by the property blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			// Sends null, destroyed or non-GUITexture input to Error before any member is called.
			if(!(reachable == true))
			{
				// This wording, "Instance is NULL", differs from the property blocks' "GUITexture
				// is NULL", so anything that matches on the text must expect both forms.
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Rect is a struct, so result holds a boxed snapshot. Moving the element later does
			// not update it until In runs again.
			result.Value = (val.GetScreenRect((UnityEngine.Camera)cameraIn.Value));
			// Echoes the camera after the call, so it is only set on the success path.
			cameraOut.Value = cameraIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Uses the parameterless GetScreenRect overload and is otherwise identical to the camera
	/// variant.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetScreenRect", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetScreenRect()

Input parameters:
 - GUITexture Instance (GUITexture)

Output parameters:
 - result (Rect)
")]
	public class GUITextureGetScreenRectDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Same conversion and null handling as every other as-based block in this file.
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No camera is supplied, so Unity chooses the camera used for the rect.
			result.Value = (val.GetScreenRect());
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Looks up a component by System.Type on the texture's GameObject. When none exists, Unity
	/// returns null and In still takes the non-Error path, so an empty result is not an error here.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponent()

Input parameters:
 - GUITexture Instance (GUITexture)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class GUITextureGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Needs a System.Type, for example typeof(Camera), because In casts the value to Type.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity throws ArgumentException if the Type neither derives from Component nor is an
			// interface, so typeof(string) fails here rather than returning null.
			result.Value = (val.GetComponent((System.Type)typeIn.Value));
			// Echoed after the lookup, so typeOut is set only when the call did not throw.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// String overload. The type is given by name, for example "Rigidbody", and Unity resolves it
	/// at call time. An unknown name gives a null result rather than an error.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponent()

Input parameters:
 - GUITexture Instance (GUITexture)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	public class GUITextureGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Holds a type name as a string, not a Type object, which is the only difference from the
		/// previous block's input.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null name passes the string cast unchanged and goes straight to GetComponent.
			result.Value = (val.GetComponent((string)typeIn.Value));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Searches the object and then its descendants depth-first, and returns the first component of
	/// type t. This overload skips inactive children.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponentInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class GUITextureGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type, because In casts it before the search.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Result is null when neither the object nor any active descendant carries the type.
			result.Value = (val.GetComponentInChildren((System.Type)tIn.Value));
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Returns all components of type t on the object and its active descendants as a Component[].
	/// The array is empty, not null, when none match.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponentsInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class GUITextureGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Typed Component[], so the output holds the whole array rather than a single component.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The array holds the object's own matches first, then those of its descendants.
			result.Value = (val.GetComponentsInChildren((System.Type)tIn.Value));
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Adds includeInactive. When it is true, components on inactive descendants are also
	/// collected. If two active children and one inactive child carry the type, the count is 2 with
	/// false and 3 with true.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponentsInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class GUITextureGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Read by a (bool) unboxing cast in In, so it must hold a boolean value.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both inputs are cast before the call, and the flag is passed straight through to
			// Unity's two-argument overload.
			result.Value = (val.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value));
			tOut.Value = tIn.Value;
			// Echoes the flag alongside t, so both inputs reach later blocks unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Collects every component of the given type on this GameObject only, not its children, as a
	/// Component[]. If the object has two matching components, the array length is 2.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUITexture.GetComponents()

Input parameters:
 - GUITexture Instance (GUITexture)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class GUITextureGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.InputSetter, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// Holds an empty array when the object has no component of the type.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputGetter, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			var val = (GUITextureIn.Value as GUITexture);
			bool reachable = val != null;
			if(!(reachable == true))
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike the InChildren variants, this lookup stops at the texture's own GameObject.
			result.Value = (val.GetComponents((System.Type)typeIn.Value));
			// Echoed only after a successful lookup, just before the parameterless trigger fires.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
