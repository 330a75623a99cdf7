/*
 * Resolves objects through a FactoryKernel held by a lazily created shared instance whose kernel
 * starts with CoreModule. The static Get, GetDummy and Bind calls all go to that shared instance,
 * so a container built from explicit modules is reached only through its own instance methods.
 */
using MailDatFlatFile.IoC;
using System;

namespace MailDatFlatFile
{
  public class IocContainer
  {
    #region [  Singleton  ]

    public static IocContainer Singleton
    {
      get
      {
        // Created on the first access, with CoreModule as its only module.
        if (_Singleton == null)
          _Singleton = new IocContainer();
        return _Singleton;
      }
    }
    private static IocContainer _Singleton;

    protected FactoryKernel _Kernel;
    #endregion
    #region [  S T A T I C  ]

    public static T Get<T>() where T : class
    {
      return Singleton.GetInstance<T>();
    }

    public static T Get<T>(String name) where T : class
    {
      return Singleton.GetInstance<T>(name);
    }

    public static T GetDummy<T>() where T : class
    {
      // Resolves the binding registered under the name "DUMMY".
      return Singleton.GetInstance<T>("DUMMY");
    }

    #endregion

    public IocContainer()
    {
      _Kernel = new FactoryKernel(new CoreModule());
    }

    public IocContainer(params FactoryModule[] modules)
    {
      _Kernel = new FactoryKernel(modules);
    }


    /// <summary>
    /// A null array is ignored; each module's OnLoad receives this container's kernel.
    /// </summary>
    public void RegisterModules(params FactoryModule[] modules)
    {
      if (modules == null) return;
      foreach (var module in modules)
        module.OnLoad(this._Kernel);
    }

    private void Inject(Object instance)
    {
    }

    public T GetInstance<T>() where T : class
    {
      var o = this._Kernel.Get<T>();
      Inject(o);
      return o;
    }

    public T GetInstance<T>(string name) where T : class
    {
      var o = this._Kernel.Get<T>(name);
      Inject(o);
      return o;
    }

    public static FactoryBinder<T> Bind<T>() where T : class
    {
      return Singleton._Kernel.Bind<T>();
    }
  }
}
