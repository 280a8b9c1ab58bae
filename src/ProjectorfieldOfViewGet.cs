/*
 * Fetches fieldOfView from a Projector into fieldofviewOut on each In trigger. A missing Projector
 * sets errorMessage and fires Error, and fieldofviewOut keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Return fieldOfView (Single) property of Projector")]
	[VisualLogicBlock("fieldOfView",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	public class ProjectorfieldOfViewGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		[Parameter(VariableType.OUTPUT, typeof (float), Name = "fieldOfView")]
		public Variable fieldofviewOut;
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
	
			// Any non-Projector value, a null value and a destroyed Projector all make param0
			// compare equal to null here.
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
				fieldofviewOut.Value = param0.fieldOfView;
				ActivateTrigger();
			}	

		}
	}
	
}
