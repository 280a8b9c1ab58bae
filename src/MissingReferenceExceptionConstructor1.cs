/*
 * When In fires, it builds a MissingReferenceException from the message input, stores it in result
 * and passes the message through to messageOut. If construction fails, the exception is caught,
 * reported through errorMessage and routed to the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"MissingReferenceException Constructor

Input parameters:
 - message (String)

Output parameters:
 - message (String)
 - result (Instance of MissingReferenceException)
 - errorMessage (String)
")]
	[VisualLogicBlock ("Instance", package: "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	
	public class MissingReferenceExceptionConstructor1: LogicBlock
	{
	
		#region Variables
		[Parameter (VariableType.InputVariable, typeof(String), Name = "message")]
		public Variable messageIn;
		[Parameter (VariableType.OutputVariable, typeof(String), Name = "message")]
		public Variable messageOut;
	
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
			// A failed cast of messageIn or a throwing constructor both land in the catch; a null
			// message is passed on to the constructor unchanged.
			try {
			    result.Value = new MissingReferenceException ( (String)messageIn.Value );
			    // The pass-through runs only after construction succeeds, so on the Error path
			    // messageOut is not written.
			    messageOut.Value = messageIn.Value;
			    ActivateTrigger ();
			} catch {
			    errorMessage.Value = "Object creation error!";
			    ActivateTrigger("Error");
			}
		}
	
		#region Methods
		#endregion
	}
}
