/*
 * Four logic blocks forward a Behaviour's SendMessageUpwards call, one per overload: name, value
 * and options; name and value; name only; and name with options. Each In reads the Behaviour input
 * with an as-cast and reports a null result through errorMessage and the Error trigger. Otherwise
 * it sends the message, echoes each input it used to the matching output, stores the instance in
 * result and fires the default trigger. Each block holds its own Variable fields, so the blocks
 * differ only in which inputs exist and are passed.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {	
/// <summary>
/// Behaviour.SendMessageUpwards()
///
/// Input parameters:
/// - Behaviour Instance (Behaviour)
/// - methodName (String)
/// - value (Object)
/// - options (SendMessageOptions)
///
/// Output parameters:
/// - methodName (String)
/// - value (System.Object)
/// - options (SendMessageOptions)
///
/// </summary>
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	public class BehaviourSendMessageUpwardsDo : LogicBlock
	{
	
		
		/// <summary>
		/// BehaviourIn has no Parameter attribute, unlike the other inputs; In treats its value as
		/// the object the upward send starts from.
		/// </summary>
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Untyped output with no Parameter attribute. In fills it with the Behaviour the call
		/// started from, since SendMessageUpwards returns nothing.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            //Parameter Instance
            var Instance = BehaviourIn.Value as Behaviour;
            // A null value or a value of another type lands here. The message is not sent, and the
            // echoed outputs keep their earlier values.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			((Behaviour)Instance).SendMessageUpwards((String)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// Echoes are written only after SendMessageUpwards returns, so a throw from the call
			// leaves them unchanged.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result is set last before the trigger, so blocks linked to the default trigger see
			// every output filled.
			result.Value = Instance;
			base.ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Behaviour.SendMessageUpwards()
	///
	/// Input parameters:
	/// - Behaviour Instance (Behaviour)
	/// - methodName (String)
	/// - value (Object)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	///
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	public class BehaviourSendMessageUpwardsDo1 : LogicBlock
	{
	
		
		/// <summary>
		/// Two-argument variant: no options input exists, so the options default of Unity's
		/// overload applies.
		/// </summary>
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Only Exit and Error are registered; the success path fires through the parameterless
			// ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            //Parameter Instance
            var Instance = BehaviourIn.Value as Behaviour;
            // Same guard as the first block; errorMessage is the only output this path writes.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			((Behaviour)Instance).SendMessageUpwards((String)methodNameIn.Value, (object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result again holds the starting Behaviour, not a reply from any receiver.
			result.Value = Instance;
			base.ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Behaviour.SendMessageUpwards()
	///
	/// Input parameters:
	/// - Behaviour Instance (Behaviour)
	/// - methodName (String)
	///
	/// Output parameters:
	/// - methodName (String)
	///
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	public class BehaviourSendMessageUpwardsDo2 : LogicBlock
	{
	
		
		/// <summary>
		/// Name-only variant: no value or options is passed, and only methodName and result are
		/// written on success.
		/// </summary>
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            //Parameter Instance
            var Instance = BehaviourIn.Value as Behaviour;
            // As elsewhere, the as-cast folds null and wrong types into this one Error path.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			((Behaviour)Instance).SendMessageUpwards((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = Instance;
			base.ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Behaviour.SendMessageUpwards()
	///
	/// Input parameters:
	/// - Behaviour Instance (Behaviour)
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BehaviourSendMessageUpwardsDo3 : LogicBlock
	{
	
		
		/// <summary>
		/// Name-and-options variant, the only overload here that passes options without a value.
		/// </summary>
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            //Parameter Instance
            var Instance = BehaviourIn.Value as Behaviour;
            // The guard matches the other blocks, so nothing is sent when the input is not a
            // Behaviour.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			((Behaviour)Instance).SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The options echo copies the same boxed value that was unboxed to SendMessageOptions
			// for the call.
			optionsOut.Value = optionsIn.Value;
			// result holds the Behaviour the upward send began from.
			result.Value = Instance;
			base.ActivateTrigger();
		}
		
	}
}
