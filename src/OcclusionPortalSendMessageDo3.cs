using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// OcclusionPortal.SendMessage()
	///
	/// Input parameters:
	/// - OcclusionPortal Instance (OcclusionPortal)
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo3 : LogicBlock
	{
		/// <summary>
		/// OcclusionPortal Instance (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal Instance")]
		public Variable OcclusionPortalIn;
		/// <summary>
		/// Error Message (String)
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// methodName (String)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		/// <summary>
		/// methodName (String)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// options (SendMessageOptions)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		/// <summary>
		/// options (SendMessageOptions)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// OcclusionPortal (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// "Error" here and the literal in the method below must stay identical.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends a message with explicit options and no argument. The options input has to hold a
		/// SendMessageOptions value.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// Both unset and wrongly typed inputs become null and take the error path.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// The pass-through outputs are left as they were when this path returns early.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This unboxing cast throws for a null options value or a value of another type. That
			// aborts before the outputs are set or a trigger fires.
			OcclusionPortalIn.SendMessage(methodNameIn.Value as string, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The boxed options value is forwarded unchanged.
			optionsOut.Value = optionsIn.Value;
			result.Value = OcclusionPortalIn;
			
			// This fires only when the send returned normally.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
