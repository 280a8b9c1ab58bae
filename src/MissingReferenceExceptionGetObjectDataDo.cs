/*
 * Calls GetObjectData on a MissingReferenceException with the given SerializationInfo and
 * StreamingContext, then forwards both arguments and the instance to outputs and activates the
 * default trigger. A missing or wrongly typed instance stops early with an error message and the
 * Error trigger.
 */
using Obvobex.Elrivik.Runtime;

using System.Runtime.Serialization;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"MissingReferenceException.GetObjectData()

Input parameters:
 - MissingReferenceException Instance (MissingReferenceException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
	[VisualLogicBlock ("GetObjectData", package: "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Do")]
	
	public class MissingReferenceExceptionGetObjectDataDo: LogicBlock
	{
	
		#region Variables
		public Variable MissingReferenceExceptionIn;
		[Parameter (VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.InputVariable, typeof(SerializationInfo), Name = "info")]
		public Variable infoIn;
		[Parameter (VariableType.OutputVariable, typeof(SerializationInfo), Name = "info")]
		public Variable infoOut;
		[Parameter (VariableType.InputVariable, typeof(StreamingContext), Name = "context")]
		public Variable contextIn;
		[Parameter (VariableType.OutputVariable, typeof(StreamingContext), Name = "context")]
		public Variable contextOut;
		public Variable result;
		#endregion
	
	
		#region Default Data
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
	
		#endregion
	
		[EntryTrigger]
		public void In ()
		{
			// The as cast yields null both for a null input and for a value of another type, so
			// both cases are reported as a NULL instance.
			var refObj = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (refObj == null) { 
				errorMessage.Value = "MissingReferenceException Instance is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			// No try block surrounds this call, so exceptions from the casts or GetObjectData
			// propagate out of In and no trigger fires.
			refObj.GetObjectData((SerializationInfo)infoIn.Value,(StreamingContext)contextIn.Value);
			// GetObjectData fills the SerializationInfo in place, so forwarding infoIn hands on
			// the populated object.
			infoOut.Value = infoIn.Value;
			contextOut.Value = contextIn.Value;
			result.Value = refObj; 
			ActivateTrigger();
		}
	
		#region Methods
		#endregion
	}
}
