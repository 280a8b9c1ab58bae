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
	///
	/// Output parameters:
	/// - methodName (String)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	public class OcclusionPortalSendMessageDo2 : LogicBlock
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
			// The failure path uses "Error" by name, so this literal must not drift from that one.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends a message with no argument to components on the portal's GameObject. A receiver is
		/// required by Unity's default for this overload.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// Wrong-typed values become null through this cast and are reported as a missing
			// instance.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// The outputs from the previous run stay unchanged because the method returns
				// right after this.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A non-string method name is passed as null. If the call throws, the outputs are not
			// updated and no trigger fires.
			OcclusionPortalIn.SendMessage(methodNameIn.Value as string);
			methodNameOut.Value = methodNameIn.Value;
			// The portal is passed through so the next block can chain on the same instance.
			result.Value = OcclusionPortalIn;
			
			// This fires only after every output is written.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
