using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OcclusionPortal.BroadcastMessage()
	///
	/// Input parameters:
	/// - OcclusionPortal Instance (OcclusionPortal)
	/// - methodName (String)
	/// - parameter (Object)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.BroadcastMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	public class OcclusionPortalBroadcastMessageDo1 : LogicBlock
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
		/// parameter (Object)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(object), Name = "parameter")]
		public Variable parameterIn;
		/// <summary>
		/// parameter (System.Object)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(object), Name = "parameter")]
		public Variable parameterOut;
		/// <summary>
		/// OcclusionPortal (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// "Error" must keep the exact spelling used in the failure path below, or that path
			// fires nothing.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Broadcasts with one argument to the portal's GameObject and its children. Unity's
		/// default for this overload requires at least one receiver.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// A wrongly typed value also casts to null and is reported as a missing instance.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// Only the error message changes on this path. The other outputs keep stale
				// values.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null parameter is passed through as is. If this call throws, no outputs are set
			// and no trigger fires.
			OcclusionPortalIn.BroadcastMessage(methodNameIn.Value as string, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// This passes on the same object reference that came in as input.
			parameterOut.Value = parameterIn.Value;
			result.Value = OcclusionPortalIn;
			
			// This fires only after the broadcast returns and the outputs hold the current inputs.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
