/*
 * Exposes Unity's Component messaging calls SendMessageUpwards, SendMessage and BroadcastMessage
 * on an OffMeshLink as ten visual logic blocks, one per overload. The numbered variants differ
 * only in whether an object argument and a SendMessageOptions are passed. Every block registers
 * "Exit" and "Error" triggers at initialization and does its work in In(). In() resolves the
 * OffMeshLink input with as, fires "Error" with a message when that yields null, and otherwise
 * makes the Unity call with the cast inputs, echoes each input to its matching output, stores the
 * instance in result and calls ActivateTrigger with no name. Blocks share no state; each instance
 * reads and writes only its own Variable fields.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Registers the block under the SendMessageUpwards name in the UnityEngine/OffMeshLink group,
	/// and the description string lists the ports it exposes. The three numbered classes below
	/// reuse the same name and differ only by overload.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// Holds the link the call targets. In() treats a value that is not an OffMeshLink the same
		/// as null.
		/// </summary>
		public Variable OffMeshLinkIn;

		/// <summary>
		/// Written only on the Error branch, so a successful run does not clear a message left by
		/// an earlier failure.
		/// </summary>
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;

		/// <summary>
		/// Read in In() with an unboxing cast, so it must hold a boxed SendMessageOptions. A null
		/// value throws there before any message is sent.
		/// </summary>
		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		/// <summary>
		/// Receives the resolved OffMeshLink itself on success, because SendMessageUpwards returns
		/// void and gives no result to store.
		/// </summary>
		public Variable result;
	
		/// <summary>
		/// Registers the outlets a graph can wire. In() names only "Error" when firing, and the
		/// success path calls ActivateTrigger() without a name.
		/// </summary>
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				// as yields null for a missing value or one of another type. The comparison below
				// uses UnityEngine.Object's overloaded ==, so a destroyed OffMeshLink also takes
				// the Error branch.
				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					// Returning here skips the Unity call, the output copies and the success
					// trigger, so every output keeps its earlier value.
					return;
				 }
			// Invokes the named method on each MonoBehaviour of the link's GameObject and then of
			// each ancestor, and the options value decides whether a missing receiver is an error.
			// If this call throws, nothing after it runs and no trigger fires.
			OffMeshLinkInCastCache.SendMessageUpwards( (string)methodNameIn.Value , valueIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value );
			// Inputs are echoed only after the call returns, so downstream blocks read the values
			// that were actually sent.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Overload without SendMessageOptions, so Unity applies its default option, which requires a
	/// receiver.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;

		/// <summary>
		/// Set to the resolved link on success and left unchanged by a failed run.
		/// </summary>
		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				// Uses the same null and destroyed-object check as the first block. The Error
				// branch leaves valueOut and methodNameOut untouched.
				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// valueIn.Value is forwarded as object with no cast, so any stored type is accepted
			// here. Only the method name cast can throw.
			OffMeshLinkInCastCache.SendMessageUpwards( (string)methodNameIn.Value , valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Smallest SendMessageUpwards overload: only the method name is sent, with no argument and
	/// Unity's default options.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// The string cast throws if methodNameIn holds a non-string, while a null name passes
			// the cast unchanged.
			OffMeshLinkInCastCache.SendMessageUpwards( (string)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Variant that passes options but no object argument.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// Arguments are evaluated left to right before the call, so a bad name or a null
			// options value throws without sending anything.
			OffMeshLinkInCastCache.SendMessageUpwards( (string)methodNameIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Same shape as the SendMessageUpwards blocks but calls SendMessage, which targets only the
	/// MonoBehaviours on the link's own GameObject.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageDo : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				// Uses the same as-plus-null check as the blocks above, so wrong-typed, missing
				// and destroyed links all fire "Error".
				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// Reaches only the components of the link's GameObject, not its parents. With
			// DontRequireReceiver a missing method is skipped rather than reported.
			OffMeshLinkInCastCache.SendMessage( (string)methodNameIn.Value , valueIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Stores the instance instead of a return value because SendMessage returns void.
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Value without options, so Unity's default of requiring a receiver applies.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// The object value is forwarded uncast, and only the method name cast can fail.
			OffMeshLinkInCastCache.SendMessage( (string)methodNameIn.Value , valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Name-only SendMessage overload with Unity's default options and no argument.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageDo2 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// A throw here leaves methodNameOut and result as they were and fires no trigger.
			OffMeshLinkInCastCache.SendMessage( (string)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Options without an object argument.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkSendMessageDo3 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// Both the string cast and the options unboxing run before Unity is called. Either one
			// failing throws before any component is invoked.
			OffMeshLinkInCastCache.SendMessage( (string)methodNameIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Calls BroadcastMessage, which reaches the link's GameObject and all of its descendants
	/// rather than its ancestors. Its object port is named parameter instead of value.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.BroadcastMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkBroadcastMessageDo : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Forwarded as object with no cast, and parameterOut echoes the same reference after the
		/// call.
		/// </summary>
		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// Invokes the method on each MonoBehaviour of this GameObject and of every descendant.
			// The outputs below are copied only once it returns.
			OffMeshLinkInCastCache.BroadcastMessage( (string)methodNameIn.Value , parameterIn.Value , (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
	/// <summary>
	/// Overload without options, so Unity's default of requiring a receiver applies.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.BroadcastMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkBroadcastMessageDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;

		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In() { { 

				// Takes the Error branch for a missing, wrong-typed or destroyed link, writing
				// only errorMessage.
				var OffMeshLinkInCastCache = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
				if (OffMeshLinkInCastCache == null) { 
					errorMessage.Value = "OffMeshLink Instance is NULL";
					ActivateTrigger ("Error");
					return;
				 }
			// If the broadcast throws, parameterOut, methodNameOut and result keep values from an
			// earlier run and no trigger fires.
			OffMeshLinkInCastCache.BroadcastMessage( (string)methodNameIn.Value , parameterIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = OffMeshLinkInCastCache;
			ActivateTrigger();
		} }
	}	
	
}
