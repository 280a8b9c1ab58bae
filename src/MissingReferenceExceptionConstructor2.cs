/*
 * When In fires, it builds a MissingReferenceException from a message and an inner exception,
 * stores it in result and echoes both inputs to their matching outputs. Any exception in that
 * sequence is caught, and the block reports a fixed errorMessage and activates the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"MissingReferenceException Constructor

Input parameters:
 - message (String)
 - innerException (Exception)

Output parameters:
 - message (String)
 - innerException (Exception)
 - result (Instance of MissingReferenceException)
 - errorMessage (String)
")]
	[VisualLogicBlock ("Instance", package: "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	
	public class MissingReferenceExceptionConstructor2: LogicBlock
	{
	
		#region Variables
		[Parameter (VariableType.InputVariable, typeof(String), Name = "message")]
		public Variable messageIn;
		[Parameter (VariableType.OutputVariable, typeof(String), Name = "message")]
		public Variable messageOut;
		[Parameter (VariableType.InputVariable, typeof(Exception), Name = "innerException")]
		public Variable innerExceptionIn;
		[Parameter (VariableType.OutputVariable, typeof(Exception), Name = "innerException")]
		public Variable innerExceptionOut;
	
		public Variable result;
	
		
		[Parameter (VariableType.OutputVariable, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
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
			try {
			    // Both inputs are cast before the call; a null reference passes through either
			    // cast as null, while a value of another type throws and goes to the catch.
			    result.Value = new MissingReferenceException ( (String)messageIn.Value , (Exception)innerExceptionIn.Value );
			    // The echoes run only after construction succeeds, so on failure neither output is
			    // written.
			    messageOut.Value = messageIn.Value;
			    innerExceptionOut.Value = innerExceptionIn.Value;
			    ActivateTrigger ();
			} catch {
			    // The caught exception is discarded, so this message is the same for every failure
			    // and names no cause.
			    errorMessage.Value = "Object creation error!";
			    ActivateTrigger("Error");
			}
		}
	
		#region Methods
		#endregion
	}
}
