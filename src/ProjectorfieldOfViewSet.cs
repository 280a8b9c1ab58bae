/*
 * Assigns fieldOfViewIn to the fieldOfView of the Projector from ProjectorIn, then forwards that
 * Projector through ProjectorOut and fires the default trigger. An absent Projector sets
 * errorMessage, fires Error and stops before the assignment.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Sets fieldOfView (Single) property of Projector")]
	[VisualLogicBlock("fieldOfView",  "UnityEngine/Projector",   ParentName = "Projector Set")]
	public class ProjectorfieldOfViewSet : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.INPUT, typeof (float), Name = "fieldOfView")]
		public Variable fieldOfViewIn;
		
		public Variable ProjectorOut;
		[Parameter(VariableType.OUTPUT, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool toState = (bool)true;
	
			var param0 = ProjectorIn.Value as UnityEngine.Projector;
			bool isNull = (param0 == null);
			
			if (isNull)
			{
				errorMessage.Value = "Projector is NULL"; 
				ActivateTrigger("Error");
				return;
			}

			if(!isNull == toState)
			{
				// Unboxing requires a float in the variable: a boxed double throws
				// InvalidCastException and null throws NullReferenceException, both after the null
				// check has passed.
				param0.fieldOfView = (float)fieldOfViewIn.Value;
				// The same object is forwarded, so the updated field of view is already applied.
				ProjectorOut.Value = param0;
				ActivateTrigger();
			}	

		}
	}
	
}
