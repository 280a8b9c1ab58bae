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
	/// - value (Object)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	public class OcclusionPortalSendMessageDo1 : LogicBlock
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
		/// value (Object)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(object), Name = "value")]
		public Variable valueIn;
		/// <summary>
		/// value (System.Object)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// OcclusionPortal (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registration order is not relied on, but "Error" must match the literal that the
			// failure path activates.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends a message with one argument. Unity's default for this overload requires a receiver
		/// on the same GameObject.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// An unset input and an input of the wrong type both yield null here.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// Only this output is updated before returning. The methodName, value and portal
				// outputs keep their earlier contents.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A value of null is passed as is. A method name that is not a string becomes null,
			// and with no receiver found Unity logs an error.
			OcclusionPortalIn.SendMessage(methodNameIn.Value as string, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// This passes on the same reference given as input, so mutations made by a receiver
			// are visible downstream.
			valueOut.Value = valueIn.Value;
			result.Value = OcclusionPortalIn;
			
			// Downstream blocks run only after the outputs above are set.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
