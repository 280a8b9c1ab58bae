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
	/// - value (Object)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessageUpwards()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalSendMessageUpwardsDo1 : LogicBlock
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
			// Both triggers are registered here so the graph can wire them; the method names them
			// "Error" by string, so renaming one here also needs the same change in the method.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Entry point. Either the Error trigger fires with nothing sent, or the message goes out,
		/// the inputs are copied to the outputs, and the default trigger fires.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// The "as" cast gives null for an unset input and also for a value of another type, so
			// both cases take the error path below.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			// Unity's overloaded == also treats a destroyed portal as null here, so a destroyed
			// object is reported rather than used.
			if (OcclusionPortalIn == null)
			{
				// On this path the other outputs are not written and keep whatever values an
				// earlier run left in them.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A method name that is not a string arrives as null. Without options Unity requires a
			// receiver, so an unmatched name logs an error. If this call throws, no outputs are
			// set and no trigger fires.
			OcclusionPortalIn.SendMessageUpwards(methodNameIn.Value as string, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The same object reference is passed on, so changes a receiver makes to a mutable
			// value are seen downstream.
			valueOut.Value = valueIn.Value;
			result.Value = OcclusionPortalIn;
			
			// This fires only after every output is written, so blocks after it read the current
			// values.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
