/*
 * Exposes members of Unity's SpringJoint as visual logic blocks, with one class per property
 * getter, property setter or method overload, and every class marked Obsolete. The runtime fills a
 * block's input Variables and then calls In, the method marked EntryTrigger. In reads the joint
 * from SpringJointIn, does one property access or method call, copies the results and echoed
 * inputs into the output Variables, and fires a trigger. OnInitializeDefaultData registers the
 * trigger names, and In fires them by those exact strings, so the two lists must match. Most
 * blocks send a missing or wrongly typed joint to the "Error" trigger with a fixed message;
 * CompareTagDo branches on TRUE and FALSE instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Lists the block as "name" under the SpringJoint category path, inside the inherited-getter
    /// parent group; the later classes follow the same name, path and parent pattern with their own
    /// labels.
    /// </summary>
    [VisualLogicBlock("name" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of SpringJoint")]
    public class SpringJointnameGet : LogicBlock
    {

        /// <summary>
        /// Holds the object the block acts on. In reads it with an 'as' cast, so null or any value
        /// that is not a SpringJoint takes the Error path. It has no Parameter attribute, so no
        /// port type or display name is declared for it here.
        /// </summary>
        public Variable SpringJointIn ;

        /// <summary>
        /// Receives the joint's name on success and is left untouched when the Error path fires.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="name")]
        public Variable nameOut ;

        /// <summary>
        /// Written only when the input is missing or not a SpringJoint. The success path never
        /// clears it, so text from an earlier failed run stays in place.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            // Both names must match the strings In passes to ActivateTrigger, because "Error" is
            // fired by that exact text.
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            // Local constant compared against result below. Once the null guard has returned,
            // result can only be true, so every path that reaches the second check enters it.
            var TRUE = true ;

            // Example: a Rigidbody in SpringJointIn makes the cast yield null, so the block writes
            // "SpringJoint is NULL", fires Error and leaves nameOut as it was.
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            // instance is typed as SpringJoint, so this comparison uses Unity's overloaded
            // equality. A joint that has been destroyed therefore compares equal to null and is
            // treated like a missing input.
            var result = instance != null ;
            if ( !result )
            {
                // Set before the trigger fires so that blocks wired to Error can read the message.
                errorMessage . Value = "SpringJoint is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            if ( result == TRUE )
            {
                // For a component, Unity's name is the name of the GameObject it is attached to,
                // so this yields the GameObject's name.
                nameOut.Value = instance . name ;

                // Called with no argument; only the failure path names its trigger.
                ActivateTrigger() ;
            }

        }
    }

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Setter counterpart of the getter above, listed under the inherited-setter parent group with
    /// the same "name" label.
    /// </summary>
    [VisualLogicBlock("name" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of SpringJoint")]
    public class SpringJointnameSet : LogicBlock
    {

        public Variable SpringJointIn ;

        /// <summary>
        /// In converts this with a direct (string) cast. A non-string value throws
        /// InvalidCastException instead of reaching Error, and null passes through as a null name.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.String), Name="name")]
        public Variable nameIn ;

        /// <summary>
        /// Receives the same joint after the write so that later blocks can keep working on it. It
        /// is not set on the Error path and, like SpringJointIn, has no Parameter attribute.
        /// </summary>
        public Variable SpringJointOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            var TRUE = true ;

            // Same guard as the getter: a null, wrongly typed or destroyed joint ends on Error,
            // and nameIn is never read.
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            var result = instance != null ;
            if ( !result )
            {
                errorMessage . Value = "SpringJoint is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            if ( result == TRUE )
            {
                // Setting a component's name renames its GameObject, so every other component on
                // that object reports the new name afterwards.
                instance . name = ( string ) nameIn.Value ;

                // Assigned only after the write, so blocks downstream see the renamed object.
                SpringJointOut.Value = instance ;

                ActivateTrigger() ;
            }

        }
    }

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Reads the HideFlags bit mask stored on the joint object itself.
    /// </summary>
    [VisualLogicBlock("hideFlags" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SpringJoint")]
    public class SpringJointhideFlagsGet : LogicBlock
    {

        public Variable SpringJointIn ;

        /// <summary>
        /// Receives the flags as one boxed enum value; a combination of several flags arrives as a
        /// single value.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine . HideFlags), Name="hideFlags")]
        public Variable hideflagsOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            var TRUE = true ;

            // Same 'as' read and null test as the name blocks, so a destroyed or wrongly typed
            // joint also lands on Error.
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            var result = instance != null ;
            if ( !result )
            {
                errorMessage . Value = "SpringJoint is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            if ( result == TRUE )
            {
                // hideFlags belongs to this component alone, so the value says nothing about the
                // GameObject or its other components.
                hideflagsOut.Value = instance . hideFlags ;

                ActivateTrigger() ;
            }

        }
    }

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Writes the HideFlags mask of the joint and then passes the joint on through SpringJointOut.
    /// </summary>
    [VisualLogicBlock("hideFlags" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SpringJoint")]
    public class SpringJointhideFlagsSet : LogicBlock
    {

        public Variable SpringJointIn ;

        /// <summary>
        /// Must hold a boxed HideFlags. In unboxes it with a direct enum cast, which throws
        /// NullReferenceException when the value is null because an enum cannot be null.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(UnityEngine . HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn ;

        public Variable SpringJointOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            var TRUE = true ;

            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            var result = instance != null ;
            if ( !result )
            {
                errorMessage . Value = "SpringJoint is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            if ( result == TRUE )
            {
                // Replaces the whole mask instead of adding bits. Example: if the joint has
                // NotEditable set and hideFlagsIn holds only HideInHierarchy, NotEditable is
                // cleared.
                instance . hideFlags = ( UnityEngine . HideFlags ) hideFlagsIn.Value ;

                // Set after the flags change, so the joint passed on already carries the new mask.
                SpringJointOut.Value = instance ;

                ActivateTrigger() ;
            }

        }
    }

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Wraps the Type overload of GetComponent. The next class reuses the same menu label and
    /// differs only in taking the type as a string.
    /// </summary>
    [VisualLogicBlock("GetComponent" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.GetComponent()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - type (Type)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - type (Type)" +
                            "\r\n - result (Component)" +
                            "\r\n"
                            )]

    public class SpringJointGetComponentDo : LogicBlock
    {

        /// <summary>
        /// Read with 'as', so anything other than a live SpringJoint goes to Error before typeIn is
        /// cast.
        /// </summary>
        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="type")]
        public Variable typeIn ;

        /// <summary>
        /// Receives a copy of typeIn, written only on the success path after the lookup returns.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="type")]
        public Variable typeOut ;

        /// <summary>
        /// Receives the first component of the requested type on the joint's GameObject, or null
        /// when there is none. A null result still leaves through the normal exit, not Error.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            // Tests instance directly with no separate flag. Unity's overloaded == still counts a
            // destroyed joint as null.
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // The (System.Type) cast accepts null or a Type object. Any other value throws
            // InvalidCastException before any output is written.
            result . Value = instance . GetComponent(
            ( System.Type ) typeIn.Value
            ) ;

            // Copied only after GetComponent returns, so an exception inside the call leaves
            // typeOut with its earlier value.
            typeOut.Value = typeIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// String overload of GetComponent, where the component type is given by its name text instead
    /// of a Type object.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.GetComponent()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - type (String)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - type (String)" +
                            "\r\n - result (Component)" +
                            "\r\n"
                            )]
    [VisualLogicBlock("GetComponent" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]

    public class SpringJointGetComponentDo1 : LogicBlock
    {

        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.String), Name="type")]
        public Variable typeIn ;

        /// <summary>
        /// Echo of the type name, written only after a successful lookup.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="type")]
        public Variable typeOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Example: typeIn holding "Rigidbody" returns the Rigidbody on the joint's GameObject
            // if one exists, and null otherwise. Because the match is by text, a misspelt name
            // also gives null instead of reaching Error.
            result . Value = instance . GetComponent(
            ( System.String ) typeIn.Value
            ) ;

            // Copies the text unchanged, including a name that matched nothing.
            typeOut.Value = typeIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Finds one component of type t on the joint's GameObject or on any object below it in the
    /// hierarchy.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.GetComponentInChildren()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - t (Type)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - t (Type)" +
                            "\r\n - result (Component)" +
                            "\r\n"
                            )]
    [VisualLogicBlock("GetComponentInChildren" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]

    public class SpringJointGetComponentInChildrenDo : LogicBlock
    {

        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="t")]
        public Variable tIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="t")]
        public Variable tOut ;

        /// <summary>
        /// Receives the single match, or null when neither the GameObject nor its descendants has
        /// one.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Unity checks the joint's own GameObject before its children, and this overload skips
            // inactive children. The first match found becomes result.
            result . Value = instance . GetComponentInChildren(
            ( System.Type ) tIn.Value
            ) ;

            // Echo written after the search, so it is absent on the Error path.
            tOut.Value = tIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Array form of the child search, without the includeInactive input that the next class adds.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.GetComponentsInChildren()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - t (Type)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - t (Type)" +
                            "\r\n - result (Component[])" +
                            "\r\n"
                            )]
    [VisualLogicBlock("GetComponentsInChildren" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]

    public class SpringJointGetComponentsInChildrenDo : LogicBlock
    {

        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="t")]
        public Variable tIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="t")]
        public Variable tOut ;

        /// <summary>
        /// Receives every match in an array. An empty array, not null, means that nothing matched.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // This overload leaves out components on inactive descendants.
            result . Value = instance . GetComponentsInChildren(
            ( System.Type ) tIn.Value
            ) ;

            tOut.Value = tIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Same search as the previous class, plus an includeInactive input that decides whether
    /// inactive descendants are searched.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.GetComponentsInChildren()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - t (Type)" +
                            "\r\n - includeInactive (Boolean)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - t (Type)" +
                            "\r\n - includeInactive (Boolean)" +
                            "\r\n - result (Component[])" +
                            "\r\n"
                            )]

    public class SpringJointGetComponentsInChildrenDo1 : LogicBlock
    {

        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="t")]
        public Variable tIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="t")]
        public Variable tOut ;

        /// <summary>
        /// Unboxed with (System.Boolean), so it must hold a bool; a null value throws
        /// NullReferenceException when In runs.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Example: with includeInactive false, a child object that is switched off adds
            // nothing to the array; with true, its components of type t are added as well.
            result . Value = instance . GetComponentsInChildren(
            ( System.Type ) tIn.Value,
            ( System.Boolean ) includeInactiveIn.Value
            ) ;

            // Both inputs are echoed only after the search completes, in the same order as the
            // call's arguments.
            tOut.Value = tIn.Value ;
            includeInactiveOut.Value = includeInactiveIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Collects every component of one type that sits on the joint's own GameObject.
    /// </summary>
    [VisualLogicBlockDescription("SpringJoint.GetComponents()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - type (Type)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - type (Type)" +
                            "\r\n - result (Component[])" +
                            "\r\n"
                            )]
    [Obsolete]
    [VisualLogicBlock("GetComponents" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]

    public class SpringJointGetComponentsDo : LogicBlock
    {

        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="type")]
        public Variable typeIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="type")]
        public Variable typeOut ;

        /// <summary>
        /// Receives the array of matches, which is empty when the GameObject has none of that type.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Searches only the joint's own GameObject, not its children. When type is
            // SpringJoint, Joint or Component, the array includes the joint itself.
            result . Value = instance . GetComponents(
            ( System.Type ) typeIn.Value
            ) ;

            // Echo of the requested type, set after the array is produced.
            typeOut.Value = typeIn.Value ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Tests the tag of the joint's GameObject and chooses between two outputs by the result,
    /// instead of using Exit and Error.
    /// </summary>
    [VisualLogicBlockDescription("SpringJoint.CompareTag()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - tag (String)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - tag (String)" +
                            "\r\n - result (Boolean)" +
                            "\r\n"
                            )]
    [Obsolete]
    [VisualLogicBlock("CompareTag" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]

    public class SpringJointCompareTagDo : LogicBlock
    {

        /// <summary>
        /// In reads this with a direct cast instead of 'as', so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public Variable SpringJointIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.String), Name="tag")]
        public Variable tagIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="tag")]
        public Variable tagOut ;

        /// <summary>
        /// Holds the boxed bool from CompareTag; In reads it back from this slot to choose the
        /// branch.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Boolean), Name="result")]
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            // Registers two branch outputs in place of Exit and Error; In fires only FALSE by
            // name.
            RegisterOutputTrigger ("TRUE") ;
            RegisterOutputTrigger ("FALSE") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = ( UnityEngine . SpringJoint ) SpringJointIn.Value ;
            // Compares the GameObject's tag with the given text for an exact match.
            result . Value = instance . CompareTag(
            ( System.String ) tagIn.Value
            ) ;

            // The tag is echoed before branching, so both outputs see it.
            tagOut.Value = tagIn.Value ;

            // Unboxes the value just stored in result instead of using a local. Example: a
            // GameObject tagged "Player" with tagIn "Player" takes the unnamed call; a GameObject
            // tagged "Untagged" fires FALSE.
            if ( ( System.Boolean ) result.Value )
            {
                // Activate TRUE output
                ActivateTrigger() ;
            }
            else
            {
                // Activate FALSE output
                ActivateTrigger ( "FALSE" ) ;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Sends a named message up the hierarchy, from the joint's GameObject through its parents,
    /// with a value and delivery options.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
    [Obsolete]
    [VisualLogicBlockDescription("SpringJoint.SendMessageUpwards()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - methodName (String)" +
                            "\r\n - value (Object)" +
                            "\r\n - options (SendMessageOptions)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - methodName (String)" +
                            "\r\n - value (System.Object)" +
                            "\r\n - options (SendMessageOptions)" +
                            "\r\n"
                            )]

    public class SpringJointSendMessageUpwardsDo : LogicBlock
    {

        /// <summary>
        /// Only a live SpringJoint passes the 'as' read and the null test in In; anything else
        /// stops at Error before any message is sent.
        /// </summary>
        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.String), Name="methodName")]
        public Variable methodNameIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="methodName")]
        public Variable methodNameOut ;

        /// <summary>
        /// Passed as the single argument to each receiving method; a null value is forwarded as
        /// null.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Object), Name="value")]
        public Variable valueIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Object), Name="value")]
        public Variable valueOut ;

        /// <summary>
        /// Unboxed to SendMessageOptions. With RequireReceiver, Unity logs an error when no method
        /// of that name is found; with DontRequireReceiver it stays silent.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsOut ;

        /// <summary>
        /// Receives the joint itself after the message is sent. It has no Parameter attribute, so
        /// no port type or name is declared for it here.
        /// </summary>
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Unity calls the named method on every MonoBehaviour of the joint's GameObject and
            // then on each ancestor up to the root. The calls happen synchronously, so receivers
            // run before the outputs below are set.
            instance . SendMessageUpwards(
            ( System.String ) methodNameIn.Value,
            ( System.Object ) valueIn.Value,
            ( UnityEngine . SendMessageOptions ) optionsIn.Value
            ) ;

            // The three echoes follow the argument order of the call and are written only after it
            // returns.
            methodNameOut.Value = methodNameIn.Value ;
            valueOut.Value = valueIn.Value ;
            optionsOut.Value = optionsIn.Value ;
            // Hands the joint on through result so that later blocks can keep acting on it.
            result.Value = instance ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Two-argument overload with no options input, so Unity uses its default of RequireReceiver.
    /// </summary>
    [VisualLogicBlockDescription("SpringJoint.SendMessageUpwards()" +
                            "\r\n\r\nInput parameters:" +
                            "\r\n - SpringJoint Instance (SpringJoint)" +
                            "\r\n - methodName (String)" +
                            "\r\n - value (Object)" +
                            "\r\n\r\nOutput parameters:" +
                            "\r\n - methodName (String)" +
                            "\r\n - value (System.Object)" +
                            "\r\n"
                            )]
    [VisualLogicBlock("SendMessageUpwards" , "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
    [Obsolete]

    public class SpringJointSendMessageUpwardsDo1 : LogicBlock
    {

        /// <summary>
        /// Same guard as the three-argument block: a null, wrongly typed or destroyed joint fires
        /// Error and no message is sent.
        /// </summary>
        public Variable SpringJointIn ;

        // error message if instance is null
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="Error Message")]
        public Variable errorMessage ;

        // If instance is null, trigger error output (default -> [E] exit output)
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.String), Name="methodName")]
        public Variable methodNameIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.String), Name="methodName")]
        public Variable methodNameOut ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Object), Name="value")]
        public Variable valueIn ;

        [Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Object), Name="value")]
        public Variable valueOut ;

        /// <summary>
        /// Receives the joint after the call and has no Parameter attribute, matching the
        /// three-argument block.
        /// </summary>
        public Variable result ;

        // Default init function - defaults all inputs and outputs and manual data, but does
        // not set default values for parameters
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit") ;
            RegisterOutputTrigger ("Error") ;
        }

        [EntryTrigger]
        public void In ()
        {
            UnityEngine . SpringJoint instance = SpringJointIn.Value as UnityEngine . SpringJoint ;
            if ( instance == null )
            {
                // trigger error output
                errorMessage . Value = "SpringJoint Instance is NULL" ;

                ActivateTrigger ( "Error" ) ;
                return ;
            }

            // Example: methodName "OnHit" and value 5 call OnHit with 5 on each matching script
            // from the joint's GameObject up through its parents. Unity logs an error if no
            // receiver is found.
            instance . SendMessageUpwards(
            ( System.String ) methodNameIn.Value,
            ( System.Object ) valueIn.Value
            ) ;

            // Echoes are set after the message returns, so receivers still see the outputs'
            // earlier values.
            methodNameOut.Value = methodNameIn.Value ;
            valueOut.Value = valueIn.Value ;
            // Passes the same joint on, as the three-argument block does.
            result.Value = instance ;

            // Activate exit output (default -> [X] exit output)
            ActivateTrigger() ;
        }
    }
}
