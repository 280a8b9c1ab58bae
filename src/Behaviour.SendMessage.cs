/*
 * Three logic blocks forward a Behaviour's SendMessage call, each using a different overload:
 * method name with value and options, name with value, or name alone. Each In converts the input
 * with an as-cast and, when that yields null, sets an error message and fires Error. Otherwise it
 * calls SendMessage, echoes every input it used to the matching output, stores the instance itself
 * in result and fires the default trigger. SendMessage returns nothing, so result carries the
 * target rather than a return value.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {	

		[VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
		[Obsolete]
		[VisualLogicBlockDescription(@"Behaviour.SendMessage()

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
		/// <summary>
		/// Behaviour.SendMessage()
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
		
		public class BehaviourSendMessageDo : LogicBlock
		{
		
			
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
			/// result has no Parameter attribute and no declared type; In fills it with the
			/// Behaviour that received the message.
			/// </summary>
			public Variable result;
	
			public override void OnInitializeDefaultData()
			{
				// Exit and Error are registered here. In fires Error by name and leaves success to
				// the parameterless ActivateTrigger.
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
	
			[EntryTrigger]
			public void In()
			{
				//Parameter Instance
				var Instance = BehaviourIn.Value as Behaviour;
				// A null or non-Behaviour input stops here, before any message is sent or any
				// output changes.
				if (Instance == null)
				{
					errorMessage.Value = "Behaviour Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				((Behaviour)Instance).SendMessage((String)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
				// The echoes follow the send, so if SendMessage throws, none of the outputs are
				// updated.
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// The stored value is the cast Behaviour, the same object the message was sent to.
				result.Value = Instance;
				base.ActivateTrigger();
			}
			
		}
			/// <summary>
			/// Two-argument variant: options is omitted, so Unity's SendMessage applies its own
			/// default for a missing receiver.
			/// </summary>
			[Obsolete]
			[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
			[VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
			/// <summary>
			/// Behaviour.SendMessage()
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
			
			public class BehaviourSendMessageDo1 : LogicBlock
			{
			
				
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
					RegisterOutputTrigger("Exit");
					RegisterOutputTrigger("Error");
				}
		
				[EntryTrigger]
				public void In()
				{
					//Parameter Instance
					var Instance = BehaviourIn.Value as Behaviour;
					// Same guard as the first block; the error path returns before any output is
					// written.
					if (Instance == null)
					{
						errorMessage.Value = "Behaviour Instance is NULL";
						ActivateTrigger("Error");
						return;
					}
					((Behaviour)Instance).SendMessage((String)methodNameIn.Value, (object)valueIn.Value);
					methodNameOut.Value = methodNameIn.Value;
					valueOut.Value = valueIn.Value;
					// As in the first block, result receives the target Behaviour, since this
					// overload also returns nothing.
					result.Value = Instance;
					base.ActivateTrigger();
				}
				
			}
				/// <summary>
				/// Name-only variant: neither value nor options is passed, and only methodName is
				/// echoed.
				/// </summary>
				[Obsolete]
				[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
				[VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
				/// <summary>
				/// Behaviour.SendMessage()
				///
				/// Input parameters:
				/// - Behaviour Instance (Behaviour)
				/// - methodName (String)
				///
				/// Output parameters:
				/// - methodName (String)
				///
				/// </summary>
				
				public class BehaviourSendMessageDo2 : LogicBlock
				{
				
					
					public Variable BehaviourIn;
					
					
					[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
					public Variable errorMessage;
					
					[Parameter(VariableType.In, typeof(String), Name = "methodName")]
					public Variable methodNameIn;
					[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
					public Variable methodNameOut;
					/// <summary>
					/// Untyped output, filled with the receiving Behaviour in In.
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
						if (Instance == null)
						{
							errorMessage.Value = "Behaviour Instance is NULL";
							ActivateTrigger("Error");
							return;
						}
						((Behaviour)Instance).SendMessage((String)methodNameIn.Value);
						methodNameOut.Value = methodNameIn.Value;
						// result is set after the echo and just before the trigger, in the same
						// order as the other two blocks.
						result.Value = Instance;
						base.ActivateTrigger();
					}
					
				}
}
