/*
 * When In fires, it creates a MissingReferenceException with no arguments and stores it in result.
 * On success it activates the default trigger; if construction throws, it sets errorMessage and
 * activates the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"MissingReferenceException Constructor

Output parameters:
 - result (Instance of MissingReferenceException)
 - errorMessage (String)
")]
	[VisualLogicBlock ("Instance", package: "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	
	public class MissingReferenceExceptionConstructor: LogicBlock
	{
	
		#region Variables
	
		public Variable result;
	
		
		[Parameter (VariableType.OutputVariable, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		#endregion
	
	
		#region Default Data
	
		public override void OnInitializeDefaultData ()
		{
			// Both triggers are registered here so the catch branch in In has an Error trigger to
			// fire.
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
	
		#endregion
	
		[EntryTrigger]
		public void In ()
		{
			try {
			    result.Value = new MissingReferenceException ();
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
