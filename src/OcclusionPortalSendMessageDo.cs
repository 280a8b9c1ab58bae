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
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo : LogicBlock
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

		/// <summary>
		/// "Error" is looked up by this literal in the method below, so the two spellings must
		/// match.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends the named message with an argument and options to every component on the portal's
		/// own GameObject. It then copies the three inputs to the outputs and fires the default
		/// trigger.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// The "as" cast turns a value of the wrong type into null, so it gets the same error
			// as a missing portal.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// The method returns right after this, so the outputs from a previous run remain
				// in place.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options cast is an unbox, so a null or wrongly typed options input throws here.
			// That happens before the outputs are written and before any trigger fires. A
			// non-string method name is passed as null.
			OcclusionPortalIn.SendMessage(methodNameIn.Value as string, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The argument object is passed on by reference, not duplicated, so a receiver's
			// changes to a mutable value carry through.
			valueOut.Value = valueIn.Value;
			// The options output holds the boxed input value unchanged.
			optionsOut.Value = optionsIn.Value;
			result.Value = OcclusionPortalIn;
			
			// This fires only once the call and all the copies above have finished.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
