using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;

namespace UML13
{
    [JavaInterfaces("1;UML13/ICreateAction;")]
    public class MCreateAction : UML13.MAction, ICreateAction
    {
        #region Attributes

        ///<summary>
        ///Represents the instantiation of the createAction.
        ///</summary>
        public UML13.IClassifier _instantiation;
        #endregion

        #region Initializer and finalizer

        ///<summary>
        ///Initializes a new instance of the MCreateAction class with the
        ///specified name.
        ///</summary>
        ///<param name="name">The name represented by the MCreateAction.</param>
        public MCreateAction(string name) : base(name)
        {
            _instantiation = MBase.UndefinedClassifier;
        }

        ///<summary>
        ///Initializes a new instance of the MCreateAction class with the
        ///specified toolobject.Note if the toolobject is null a new toolobject
        ///is created and associated with MCreateAction.
        ///</summary>
        ///<param name="toolobject">The toolobject represented by the
        ///MCreateAction.</param>
        public MCreateAction(object toolObject) : base(toolObject)
        {
            _instantiation = MBase.UndefinedClassifier;
        }

        ///<summary>
        ///Initializes a new instance of the MCreateAction class.
        ///</summary>
        ///<param></param>
        public MCreateAction() : base()
        {
            _instantiation = MBase.UndefinedClassifier;
        }
        #endregion

        #region Set and Get methods

        ///<summary>
        ///Returns the instantiation.
        ///</summary>
        ///<param name=""></param>
        ///<returns>the UML13.IClassifier instantiation of the
        ///createAction.</returns>
        public virtual UML13.IClassifier getInstantiation()
        {
            if (MElement._debugSecurityEnabled &&
               !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                    "getInstantiation");
            }

            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                    "getInstantiation");
            }

            if (MElement._ambiguityEnabled &&
               (getAmbiguity("_instantiation") != null))
            {
                throw new AmbiguityException("instantiation",
                    getAmbiguity("_instantiation"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("getInstantiation", "instantiation",
                    _instantiation);
            }

            if (_instantiation != MBase.UndefinedClassifier)
            {
                return _instantiation;
            }

            _instantiation = null;

            if (_toolObject != null)
            {
                setInstantiation(MFactory.getInstantiationFromTool(this,
                    _instantiation));
            }

            return _instantiation;
        }

        ///<summary>
        ///Replaces the instantiation.
        ///</summary>
        ///<param name="instantiation">The instantiation createAction.</param>
        ///<returns></returns>
        public virtual void setInstantiation(UML13.IClassifier instantiation)
        {
            if (MElement._debugSecurityEnabled &&
               !MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(ObjectImpl.getClass(this).getName(),
                    "setInstantiation");
            }

            if (_isDeleted)
            {
                throw new WinDeletionException(ObjectImpl.getClass(this).getName(),
                    "setInstantiation");
            }

            if (MElement._ambiguityEnabled &&
               (getAmbiguity("_instantiation") != null))
            {
                throw new AmbiguityException("instantiation",
                    getAmbiguity("_instantiation"));
            }

            if (MElement._monitorEnabled)
            {
                monitor("setInstantiation", "instantiation",
                    _instantiation);
            }

            if (vetoChange(_instantiation, instantiation,
               "instantiation"))
            {
                //Vetoable change
                return;
            }

            if (_instantiation == MBase.UndefinedClassifier)
            {
                getInstantiation();
            }

            UML13.IClassifier oldValue =
                _instantiation;
            _instantiation = instantiation;
            if (oldValue != null)
            {
                oldValue.removeCreateAction((this));
            }

            if (instantiation != null)
            {
                instantiation.addCreateAction((this));
            }

            if (_toolObject == null)
            {
                MFactory.createCreateActionInTool(this);
            }

            if (_toolObject != null)
            {
                MFactory.setInstantiationInTool(this, _instantiation);
            }
        }

        #endregion

    } // End of the MCreateAction class

} // End of the UML13 namespace
