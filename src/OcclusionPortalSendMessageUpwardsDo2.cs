using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// OcclusionPortal.SendMessageUpwards()
	///
	/// Input parameters:
	/// - OcclusionPortal Instance (OcclusionPortal)
	/// - methodName (String)
	///
	/// Output parameters:
	/// - methodName (String)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessageUpwards()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalSendMessageUpwardsDo2 : LogicBlock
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
		/// OcclusionPortal (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// "Error" must keep the exact spelling used in the method below, or the failure path
			// fires nothing.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends a message with no argument. The outputs hold the inputs only when the send returns
		/// normally.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// Any value that is not an OcclusionPortal, not just a missing one, becomes null here
			// and is treated as missing.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// Only the error message is written on this path, so the pass-through outputs keep
				// stale values from the previous run.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without an options argument Unity requires a receiver, so if no ancestor component
			// has the method an error is logged.
			OcclusionPortalIn.SendMessageUpwards(methodNameIn.Value as string);
			methodNameOut.Value = methodNameIn.Value;
			// The portal is returned so a following block can keep working on the same instance.
			result.Value = OcclusionPortalIn;
			
			// This fires last, after the outputs are set, so readers downstream never see
			// half-written state.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
