/*
 * Each class wraps one Unity Camera call (a component lookup, a tag comparison or a message send)
 * as a logic block that the runtime runs through its entry trigger. Every block registers its
 * trigger names in OnInitializeDefaultData. On In it reads its inputs from Variable fields, calls
 * the Camera method, copies each input to a matching output so later blocks can reuse it, and
 * fires a trigger. All blocks except CameraCompareTagDo check the camera first; if it is missing
 * they write an error message and fire "Error" without calling Unity. The blocks share no state
 * and work only through their own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
using Component = UnityEngine.Component;
using Exception=System.Exception;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Boxed Value Blocks
	/// <summary>
	/// The attributes file this block under UnityEngine/Camera. Unlike the Type-based lookups
	/// below, it looks the component up by a type name given as a string.
	/// </summary>
	[VisualLogicBlockDescription(@"Camera.GetComponent()

Input parameters:
 - Camera Instance (Camera)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraGetComponentDo1: LogicBlock
	{
		/// <summary>
		/// Holds the Camera to act on. It has no ParameterAttribute, unlike the ports below, and In
		/// reads it with an as-cast, so a value of any other type is treated like a missing camera.
		/// </summary>
		public Variable CameraIn;
	
		/// <summary>
		/// Written only on the Error path, always with the same fixed text.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Passed straight to GetComponent. A string cast of null gives null, so this cast never
		/// throws; what Unity does with a null name is up to Unity.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "type")] public Variable typeIn;
		/// <summary>
		/// Echo port. It receives the same value as typeIn, but only after the lookup has run.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "type")] public Variable typeOut;
		/// <summary>
		/// Can hold null on the normal path when no component of that name exists.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.Component), Name = "result")] public Variable result;
		

		/// <summary>
		/// Registers both outgoing triggers by name. In fires "Error" by name and reaches the other
		/// trigger through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The as-cast gives null for a missing value and for a non-Camera value. Because
			// camera is typed as Camera, the next comparison uses Unity's overloaded equality,
			// which also treats a destroyed camera as null.
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				// The return that follows leaves result and the echo ports unchanged from any
				// earlier run.
				ActivateTrigger("Error");
				return;
			}
			// The lookup runs before the echo. If it throws, no output is written and no trigger
			// fires, so downstream blocks never see a half-updated set of values.
			result.Value = camera.GetComponent((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// This fires even when result is null, so a missing component has to be checked
			// downstream.
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.GetComponentInChildren()

Input parameters:
 - Camera Instance (Camera)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraGetComponentInChildrenDo: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type. Any other non-null value makes the cast in In throw
		/// InvalidCastException.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(System.Type), Name = "t")] public Variable tIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Type), Name = "t")] public Variable tOut;
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.Component), Name = "result")] public Variable result;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The same guard as the other blocks: a null, non-Camera or destroyed camera goes to
			// "Error".
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity searches the camera's own GameObject first and then its children depth-first.
			// In this overload it skips inactive children and returns the first match, or null.
			result.Value = camera.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.GetComponentsInChildren()

Input parameters:
 - Camera Instance (Camera)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraGetComponentsInChildrenDo: LogicBlock
	{
		/// <summary>
		/// Read the same way as in the block above. Only a live Camera gets past the guard in In.
		/// </summary>
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.Type), Name = "t")] public Variable tIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Type), Name = "t")] public Variable tOut;
		/// <summary>
		/// Declared as a Component array, matching what the Type overload of
		/// GetComponentsInChildren returns.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The result includes matches on the camera's own GameObject and on active children.
			// With no match Unity returns an empty array, not null.
			result.Value = camera.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.GetComponentsInChildren()

Input parameters:
 - Camera Instance (Camera)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraGetComponentsInChildrenDo1: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.Type), Name = "t")] public Variable tIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Type), Name = "t")] public Variable tOut;
		/// <summary>
		/// Unboxed to bool in In, so it must hold a boxed bool. Null makes the unboxing throw
		/// NullReferenceException, and any other type throws InvalidCastException.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(System.Boolean), Name = "includeInactive")] public Variable includeInactiveIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Boolean), Name = "includeInactive")] public Variable includeInactiveOut;
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// When includeInactive is true, inactive children are searched too. With false, the
			// result matches CameraGetComponentsInChildrenDo.
			result.Value = camera.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoed after the call, in the same order as the other ports, so a throwing lookup
			// leaves every output untouched.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.GetComponents()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraGetComponentsDo: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.Type), Name = "type")] public Variable typeIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Type), Name = "type")] public Variable typeOut;
		/// <summary>
		/// The array can be empty; each element is a component of the requested type found on the
		/// camera's own GameObject only.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.Component[]), Name = "result")] public Variable result;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike the InChildren variants, this searches no children.
			result.Value = camera.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.CompareTag()

Input parameters:
 - Camera Instance (Camera)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraCompareTagDo: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "tag")] public Variable tagIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "tag")] public Variable tagOut;
		/// <summary>
		/// Written before the branch and then read back to choose the trigger, so downstream blocks
		/// get both the bool and the matching trigger.
		/// </summary>
		[ParameterAttribute(VariableType.OUT, typeof(System.Boolean), Name = "result")] public Variable result;
		

		/// <summary>
		/// Registers "TRUE" and "FALSE" instead of "Exit" and "Error", so this block has no error
		/// path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// A direct cast, not the as-and-check used elsewhere. A non-Camera value throws
			// InvalidCastException here, and a null camera fails at the CompareTag call instead of
			// reaching an output trigger.
			var camera = (Camera)CameraIn.Value;
			result.Value = camera.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Example: a camera tagged "MainCamera" compared against "Player" stores false, so the
			// else branch fires "FALSE"; a true result goes through the parameterless
			// ActivateTrigger call.
			if(((System.Boolean)result.Value)) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraSendMessageUpwardsDo: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// Passed through as a plain object, so any value, including null, reaches the receiving
		/// method unchanged.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(System.Object), Name = "value")] public Variable valueIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Object), Name = "value")] public Variable valueOut;
		/// <summary>
		/// Unboxed to SendMessageOptions in In, so a null here throws before the message is sent.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
		/// <summary>
		/// Has no ParameterAttribute. After a send it holds the camera itself so later blocks can
		/// act on the same object.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the named method on every MonoBehaviour on the camera's GameObject and
			// then on each ancestor. With RequireReceiver, Unity reports an error when nothing
			// handles the method; DontRequireReceiver stays silent.
			camera.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Set only after the send returns. If a receiver throws, result keeps its earlier
			// value and no trigger fires.
			result.Value = camera;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraSendMessageUpwardsDo1: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		[ParameterAttribute(VariableType.IN, typeof(System.Object), Name = "value")] public Variable valueIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Object), Name = "value")] public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This two-argument overload uses Unity's default option, RequireReceiver, so a method
			// name that no script defines makes Unity report an error.
			camera.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// The camera goes out unchanged; the send returns nothing, so this is the only result
			// the block has.
			result.Value = camera;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[Obsolete]
	public class CameraSendMessageUpwardsDo2: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// Receives the camera after the send, the same as in the other SendMessage blocks.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With only a name, the receiving method gets no argument, and Unity's default
			// RequireReceiver option applies.
			camera.SendMessageUpwards((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = camera;
			ActivateTrigger();
		}
	}
	
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class CameraSendMessageUpwardsDo3: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// Unboxed in In; a null here throws when the call is made, after the camera guard has
		/// passed.
		/// </summary>
		[ParameterAttribute(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This uses the overload that takes options without a value, so receivers are called
			// with no argument.
			camera.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = camera;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// The same contract as CameraSendMessageUpwardsDo, but the message stays on the camera's own
	/// GameObject.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class CameraSendMessageDo: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		[ParameterAttribute(VariableType.IN, typeof(System.Object), Name = "value")] public Variable valueIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Object), Name = "value")] public Variable valueOut;
		[ParameterAttribute(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsIn;
		[ParameterAttribute(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// SendMessage reaches only the MonoBehaviours on the camera's GameObject, not its
			// parents. The options decide whether a missing receiver is reported.
			camera.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Written last, after every echo, so downstream blocks see the inputs and the camera
			// together.
			result.Value = camera;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	public class CameraSendMessageDo1: LogicBlock
	{
		public Variable CameraIn;
	
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "Error Message")] public Variable errorMessage;
		[ParameterAttribute(VariableType.IN, typeof(System.String), Name = "methodName")] public Variable methodNameIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.String), Name = "methodName")] public Variable methodNameOut;
		[ParameterAttribute(VariableType.IN, typeof(System.Object), Name = "value")] public Variable valueIn;
		[ParameterAttribute(VariableType.OUT, typeof(System.Object), Name = "value")] public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var camera = CameraIn.Value as Camera;
			if (camera == null) {
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no options argument, Unity's default RequireReceiver applies, so an unhandled
			// method name is reported as an error.
			camera.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// Holds the camera, so another block can send a further message to the same object.
			result.Value = camera;
			ActivateTrigger();
		}
	}
#endregion
}
