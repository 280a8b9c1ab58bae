/*
 * Builds a UnityEngine.Bounds from center and size inputs as a visual logic block. In() constructs
 * the struct, stores it in result, echoes both inputs to their outputs and fires the default
 * trigger. Any exception along the way is caught, replaced by a fixed message and sent out through
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Instance", "UnityEngine/Bounds", ParentName="Bounds Create")]
	[VisualLogicBlockDescriptionAttribute( "Bounds Constructor\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n - result (Instance of Bounds)\r\n - errorMessage (String)\r\n" ) ]
	public  class BoundsConstructor : LogicBlock
	{
    [Parameter( VariableType.VariableWrite, typeof(Vector3), Name="center")]
		public Variable centerIn;
    [Parameter( VariableType.VariableRead, typeof(Vector3), Name="center")]
		public Variable centerOut;
    [Parameter( VariableType.VariableWrite, typeof(Vector3), Name="size")]
		public Variable sizeIn;
    [Parameter( VariableType.VariableRead, typeof(Vector3), Name="size")]
		public Variable sizeOut;
		public Variable result;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			try 
			{
				// Both inputs are unboxed, so each must hold a boxed Vector3; a Vector2 in sizeIn
				// throws here, nothing is written to result, and the catch reports the failure.
				result.Value = new Bounds( (Vector3)centerIn.Value, (Vector3)sizeIn.Value );
				centerOut.Value = centerIn.Value;
				sizeOut.Value = sizeIn.Value;
				         
				ActivateTrigger( );
			}
			catch ( Exception )
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
