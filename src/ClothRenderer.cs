/*
 * Wraps ClothRenderer calls inherited from Unity's component API (SendMessage, BroadcastMessage
 * and GetInstanceID) as visual logic blocks, with one class for each argument combination. Each
 * class carries ObsoleteAttribute, so code that uses it draws compiler warnings. Each block
 * registers "Exit" and "Error". Its In entry point casts the ClothRenderer input and reports a
 * missing instance through errorMessage and the Error trigger; otherwise it makes the call. After
 * a message call, the block copies each input argument unchanged to its matching output and stores
 * the renderer in result before the parameterless trigger. The GetInstanceID block stores the
 * returned integer in result instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// SendMessage with a method name and one argument. Unity calls the method of that name on
	/// every MonoBehaviour on the renderer's GameObject and passes it value.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererSendMessageDo1 : LogicBlock
	{
	/// <summary>
	/// Null, any value that is not a ClothRenderer, or a destroyed renderer all make In take the
	/// Error branch.
	/// </summary>
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Receives the renderer object that was passed in, not a copy, because ClothRenderer is a
		/// class. It is written only on success.
		/// </summary>
		public Variable result;
	
		/// <summary>
		/// Registers both exits. Success leaves through the parameterless ActivateTrigger call, and
		/// failure leaves through "Error" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			// The as cast gives null for an empty input or a value of another type. The
			// Unity-overloaded != on the next line also treats a destroyed renderer as null, so
			// all three cases reach the Error trigger.
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				// This is the only output written on the failure path, so the echo outputs and
				// result keep their earlier contents.
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The string cast passes null through unchanged but throws InvalidCastException
				// for a non-string methodName. value is passed as a plain object with no cast, so
				// any type is accepted.
				instance.SendMessage((System.String)methodNameIn.Value, valueIn.Value );
				// If the methodName cast throws, these echoes, result and the trigger are all
				// skipped.
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result is set last among the outputs, just before the trigger, and always to the
				// renderer that received the message.
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// SendMessage with only a method name, so the receiving method is called with no argument.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererSendMessageDo2 : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			// Same null, wrong-type and destroyed-object handling as the first SendMessage block.
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				instance.SendMessage((System.String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// SendMessage with SendMessageOptions, which decides whether Unity reports an error when no
	/// component on the GameObject has a method of that name.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererSendMessageDo3 : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The enum unboxing cast needs optionsIn to hold a boxed SendMessageOptions, and
				// null throws NullReferenceException before the call. Example: DontRequireReceiver
				// lets a name with no receiver pass silently, while RequireReceiver makes Unity
				// log an error.
				instance.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// optionsOut is given the same boxed value as optionsIn rather than the cast one,
				// so it matches the input exactly.
				optionsOut.Value = optionsIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// BroadcastMessage with an argument and options. Unlike SendMessage, Unity calls the named
	/// method on the renderer's GameObject and on every child GameObject too.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererBroadcastMessageDo : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The arguments go in overload order: method name, then the object parameter, then
				// options. parameterIn is passed uncast, so any type is accepted.
				instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// BroadcastMessage with a method name and one argument, without options.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererBroadcastMessageDo1 : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value );
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// BroadcastMessage with only a method name, so the receiving methods get no argument.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererBroadcastMessageDo2 : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				instance.BroadcastMessage((System.String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// BroadcastMessage with a method name and options but no argument, mirroring the options
	/// handling of the third SendMessage block.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlockDescription("ClothRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	public class ClothRendererBroadcastMessageDo3 : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// methodName must be a string or null and optionsIn a boxed SendMessageOptions;
				// otherwise a cast throws and the call is never reached.
				instance.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the renderer's instance ID, an integer Unity assigns to each object, and returns it
	/// through result instead of the renderer.
	/// </summary>
	[System.ObsoleteAttribute()]	[VisualLogicBlock("GetInstanceID", "UnityEngine/ClothRenderer",
		ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class ClothRendererGetInstanceIDDo : LogicBlock
	{
	public Variable ClothRendererIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.ClothRenderer instance = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The int is boxed into result.Value. It is set only on success, so after an Error
				// exit result still holds whatever value it had before.
				result.Value = instance.GetInstanceID();
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}
