/*
 * Maps price-type enum values to registered types and builds instances by reflection, so Register
 * must run for a key before Resolve. Constructor parameters are filled recursively from registered
 * types assignable to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DataBaseControlers.Class.F_Factor.Price
{
    public class Resolver
    {

        private Dictionary<Utilities.EnTypePrice, Type> dependencyMap = new Dictionary<Utilities.EnTypePrice, Type>();
        public  object Resolve(Utilities.EnTypePrice typeToResolve)
        {
            Type dependentType;

            if (!dependencyMap.TryGetValue(typeToResolve, out dependentType))
                throw new Exception(string.Format("Could not resolve type {0}", typeToResolve));

            ConstructorInfo constructor = dependentType.GetConstructors().First();
            ParameterInfo[] parameters = constructor.GetParameters();

            if (!parameters.Any())
                return Activator.CreateInstance(dependentType);

            IList<object> parameterInstances = new List<object>();

            foreach (ParameterInfo parameter in parameters)
            {
                // If no registered type fits, FirstOrDefault yields a pair with a null Value, so
                // the parameter type is created with Activator instead.
                KeyValuePair<Utilities.EnTypePrice, Type> registered = dependencyMap.FirstOrDefault(p => parameter.ParameterType.IsAssignableFrom(p.Value));
                parameterInstances.Add(registered.Value != null ? Resolve(registered.Key) : Activator.CreateInstance(parameter.ParameterType));
            }

            return constructor.Invoke(parameterInstances.ToArray());
        }
        public void Register<TTo>(Utilities.EnTypePrice TFrom)
        {
            // Dictionary.Add throws on a duplicate key, so each enum value can be registered only
            // once.
            dependencyMap.Add(TFrom, typeof(TTo));

        }
    }
}
