/*
 * Gets the Unity instance ID of a LODGroup into result as an Int32 and fires the default trigger.
 * A null, wrongly typed or destroyed input instead sets a fixed message and fires Error. The class
 * is marked Obsolete.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Returns the instance id of the object.
	/// </summary>
	[VisualLogicBlockAttribute( "GetInstanceID", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do" )]
	[VisualLogicBlockDescriptionAttribute("LODGroup.GetInstanceID()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - LODGroup Instance (LODGroup)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - result (Int32)\r\n")]
	[System.Obsolete]
	public class LODGroupGetInstanceIDDo : LogicBlock
	{
		public Variable LODGroupIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(  VariableType.Result,  typeof( System.Int32 ), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// as maps any non-LODGroup value to null, so the guard handles it like a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// The comparison uses Unity's overloaded equality, so a destroyed component is also
			// treated as null.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// The int is boxed into result. Unlike the message blocks, this one does not place the
			// instance itself in result.
			result.Value=LODGroup_local.GetInstanceID();

			ActivateTrigger();
		}
	}
}
