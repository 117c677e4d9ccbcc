/*
 * Abstracts service resolution: one instance by generic or runtime type, or all instances of a
 * type.
 */
using System;
using System.Collections.Generic;

namespace Common.Core
{
    public interface IContainer
    {
        IEnumerable<TService> GetAllInstances<TService>() where TService : class;

        object GetInstance(Type serviceType);

        TService GetInstance<TService>() where TService : class;
    }
}
