/*
 * Exposes UnityEngine.Behaviour's SendMessage, BroadcastMessage and GetInstanceID calls as visual
 * logic blocks, one class per overload. Each block registers an Exit and an Error output trigger.
 * When its In entry trigger fires, it reads the Behaviour from its input variable and calls the
 * Unity method with the cast inputs. The message blocks then copy each input to its matching
 * output and store the instance in result, and the ID block stores the ID; both then fire the
 * no-argument trigger. The blocks share no state, all data moves through each block's own Variable
 * fields, and every class here carries ObsoleteAttribute.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps the options overload of Behaviour.SendMessage, which Unity delivers to the components
	/// on the instance's own game object; this overload passes no argument value.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.SendMessage()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			" - methodName (String)\r\n" +
			" - options (SendMessageOptions)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - methodName (String)\r\n" +
			" - options (SendMessageOptions)\r\n" )]
	public class BehaviourSendMessageDo3 : LogicBlock
	{
			/// <summary>
			/// Holds the target object; In accepts only a Behaviour here, and anything else is
			/// treated the same as an empty input.
			/// </summary>
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		[Parameter(VariableType.In,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameOut;
		[Parameter(VariableType.In,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsIn;
		[Parameter(VariableType.Out,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsOut;
			/// <summary>
			/// Receives the Behaviour instance itself rather than a return value, since SendMessage
			/// returns nothing; downstream blocks can keep working on the same object.
			/// </summary>
			public Variable result;

		/// <summary>
		/// Registers the Exit and Error trigger names; In fires "Error" by that exact string, so
		/// renaming one side without the other breaks the error route.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			// The as-cast yields null both for an unset input and for an object of another type,
			// so a Transform, which is not a Behaviour, takes the same Error path as null.
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			// On this path only errorMessage is written; the other outputs and result keep
			// whatever they held from an earlier run.
			if (instance == null)
			{
				// The text is the same fixed string in every block of this file, so it does not
				// say whether the input was null or of the wrong type.
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Casts happen at call time: a non-string methodName throws InvalidCastException and a
			// null options value throws on unboxing, so In leaves by exception with no trigger
			// fired and no output written.
			instance.SendMessage(
					(string)methodNameIn.Value,
					(UnityEngine.SendMessageOptions)
					optionsIn.Value);
			// Outputs are set only after the call returns, mirroring the inputs so later blocks
			// can reuse the same method name and options.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			// Fired last, after every output is set, so blocks reached from this trigger see the
			// updated values.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// BroadcastMessage with name, argument and options; unlike SendMessage, Unity delivers the
	/// call to this game object and all of its children.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.BroadcastMessage()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			" - methodName (String)\r\n" +
			" - parameter (Object)\r\n" +
			" - options (SendMessageOptions)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - methodName (String)\r\n" +
			" - parameter (System.Object)\r\n" +
			" - options (SendMessageOptions)\r\n" )]
	public class BehaviourBroadcastMessageDo : LogicBlock
	{
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		[Parameter(VariableType.In,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameOut;
		[Parameter(VariableType.In,
					typeof (System.Object),
					Name = "parameter")]
			public Variable parameterIn;
		[Parameter(VariableType.Out,
					typeof (System.Object),
					Name = "parameter")]
			public Variable parameterOut;
		[Parameter(VariableType.In,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsIn;
		[Parameter(VariableType.Out,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			if (instance == null)
			{
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The (System.Object) cast cannot fail, so a null parameter is handed to receivers
			// unchanged; with SendMessageOptions.RequireReceiver Unity reports an error when no
			// component in the hierarchy has the method.
			instance.BroadcastMessage(
					(string)methodNameIn.Value,
					(System.Object)parameterIn.Value,
					(UnityEngine.SendMessageOptions)
					optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Two-input BroadcastMessage overload, with name and argument but no options input, so Unity
	/// applies its own default options.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.BroadcastMessage()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			" - methodName (String)\r\n" +
			" - parameter (Object)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - methodName (String)\r\n" +
			" - parameter (System.Object)\r\n" )]
	public class BehaviourBroadcastMessageDo1 : LogicBlock
	{
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		[Parameter(VariableType.In,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameOut;
		[Parameter(VariableType.In,
					typeof (System.Object),
					Name = "parameter")]
			public Variable parameterIn;
		[Parameter(VariableType.Out,
					typeof (System.Object),
					Name = "parameter")]
			public Variable parameterOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			if (instance == null)
			{
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the methodName cast can throw here; the parameter is passed on whatever its
			// type.
			instance.BroadcastMessage(
					(string)methodNameIn.Value,
					(System.Object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-only BroadcastMessage, where receivers get no argument and the outputs shrink to
	/// methodName and result.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.BroadcastMessage()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			" - methodName (String)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - methodName (String)\r\n" )]
	public class BehaviourBroadcastMessageDo2 : LogicBlock
	{
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		[Parameter(VariableType.In,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			if (instance == null)
			{
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null methodName passes the string cast and reaches Unity unchanged.
			instance.BroadcastMessage(
					(string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-plus-options BroadcastMessage, wired like BehaviourSendMessageDo3 except that the call
	/// also reaches child objects.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.BroadcastMessage()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			" - methodName (String)\r\n" +
			" - options (SendMessageOptions)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - methodName (String)\r\n" +
			" - options (SendMessageOptions)\r\n" )]
	public class BehaviourBroadcastMessageDo3 : LogicBlock
	{
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		[Parameter(VariableType.In,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "methodName")]
			public Variable methodNameOut;
		[Parameter(VariableType.In,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsIn;
		[Parameter(VariableType.Out,
					typeof (UnityEngine.SendMessageOptions),
					Name = "options")]
			public Variable optionsOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			if (instance == null)
			{
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options value is unboxed before the call, so a null options input throws and
			// neither the outputs nor result are set.
			instance.BroadcastMessage(
					(string)methodNameIn.Value,
					(UnityEngine.SendMessageOptions)
					optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Reads the Behaviour's instance ID; this is the only block in this file whose result is a
	/// computed value rather than the instance.
	/// </summary>
	[VisualLogicBlockAttribute("GetInstanceID",
			"UnityEngine/Behaviour",
			ParentName = "[Inherited] Behaviour Do" )]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute( "Behaviour.GetInstanceID()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - Behaviour Instance (Behaviour)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - result (Int32)\r\n" )]
	public class BehaviourGetInstanceIDDo : LogicBlock
	{
			public Variable BehaviourIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
		/// <summary>
		/// Unlike result in the other blocks here, this one is declared as an Int32 output
		/// parameter.
		/// </summary>
		[Parameter(VariableType.Out,
					typeof (System.Int32),
					Name = "result")]
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.Behaviour instance = BehaviourIn.Value as
				UnityEngine.Behaviour;
			if (instance == null)
			{
				errorMessage.Value	= "Behaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The int from GetInstanceID is boxed into result; nothing is echoed because the call
			// takes no inputs besides the instance.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
