/*
 * Reads the name of an OcclusionPortal into nameOut. The soft cast turns missing, wrong-typed or
 * destroyed inputs into null, which is reported through errorMessage and the Error trigger.
 * Otherwise the name is copied and the unnamed trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "name", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get" )]
    [VisualLogicBlockDescription( "Return name (String) property of OcclusionPortal" )]
    [Obsolete]
    public class OcclusionPortalnameGet : LogicBlock
    {


        //IN
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalIn = null;


        //OUT
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "name" )]
        public Variable nameOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );

        }

        [EntryTrigger]
        public void In()
        {
            bool test = true;

            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;
            
            bool notNull = ( OcclusionPortal != null );

            if( !notNull )
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // This is reached only with notNull true, because the null case has already returned,
            // so the comparison with test always passes.
            if( notNull == test )
            {
                // A component shares its game object's name, so this is the name of the game
                // object the portal is on.
                nameOut.Value = OcclusionPortal.name;
                ActivateTrigger();
            }
        }
    }

}
