/*
 * Keeps three ordered lists of custom functions, one each for a model's initialize, start and stop
 * phases. All three lists are attached in the constructor, so adding or removing a function, or a
 * change inside an added function, raises this object's PropertyChanged and marks it dirty. Each
 * phase has a method that creates and adds a new function, one that adds an existing function, and
 * one that removes a function.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The custom functions a model calls when it is initialized, started and stopped.
    /// </summary>
    public class ModelFunctions : SimulationObject, IModelFunctions
    {
        #region Fields

        private readonly ElementCollection<ICustomFunction> customInitializeFunctions = new ElementCollection<ICustomFunction>();

        private readonly ElementCollection<ICustomFunction> customStartFunctions = new ElementCollection<ICustomFunction>();

        private readonly ElementCollection<ICustomFunction> customStopFunctions = new ElementCollection<ICustomFunction>();

        #endregion

        #region Properties

        public IReadOnlyElementCollection<ICustomFunction> CustomInitializeFunctions
        {
            get { return customInitializeFunctions; }
        }

        public IReadOnlyElementCollection<ICustomFunction> CustomStartFunctions
        {
            get { return customStartFunctions; }
        }

        public IReadOnlyElementCollection<ICustomFunction> CustomStopFunctions
        {
            get { return customStopFunctions; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelFunctions"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public ModelFunctions(Guid id)
            : base(id)
        {
            // The lists are separate, so one function object can be added to several phases. A
            // change inside that function is then forwarded once through each list that holds it.
            Attach(customInitializeFunctions);
            Attach(customStartFunctions);
            Attach(customStopFunctions);
        }

        #endregion

        #region Methods

        public ICustomFunction AddNewCustomInitializeFunction()
        {
            // The new function gets a fresh identifier and is appended after any initialize
            // functions already in the list.
            ICustomFunction function = new CustomFunction(Guid.NewGuid());
            AddCustomInitializeFunction(function);
            return function;
        }

        public void AddCustomInitializeFunction(ICustomFunction customInitializeFunction)
        {
            // There is no duplicate check: adding the same function twice lists it and attaches it
            // twice. The argument must be a SimulationObject, because the collection casts it to
            // one when attaching.
            customInitializeFunctions.Add(customInitializeFunction);
        }

        public void RemoveCustomInitializeFunction(ICustomFunction customInitializeFunction)
        {
            // A function that is not in the list is ignored and raises no change; otherwise only
            // its first occurrence is removed.
            customInitializeFunctions.Remove(customInitializeFunction);
        }

        public ICustomFunction AddNewCustomStartFunction()
        {
            ICustomFunction function = new CustomFunction(Guid.NewGuid());
            AddCustomStartFunction(function);
            return function;
        }

        public void AddCustomStartFunction(ICustomFunction customStartFunction)
        {
            customStartFunctions.Add(customStartFunction);
        }

        public void RemoveCustomStartFunction(ICustomFunction customStartFunction)
        {
            customStartFunctions.Remove(customStartFunction);
        }

        /// <summary>
        /// Takes no argument, so it creates a new stop function with a fresh identifier and returns
        /// it, as the AddNew methods do for the other phases.
        /// </summary>
        public ICustomFunction AddCustomStopFunction()
        {
            ICustomFunction function = new CustomFunction(Guid.NewGuid());
            AddCustomStopFunction(function);
            return function;
        }

        public void AddCustomStopFunction(ICustomFunction customStopFunction)
        {
            customStopFunctions.Add(customStopFunction);
        }

        public void RemoveCustomStopFunction(ICustomFunction customStopFunction)
        {
            customStopFunctions.Remove(customStopFunction);
        }

        #endregion
    }
}
