using System;

namespace Dravitia.AVA.Abstracts
{
    /// <summary>
    /// A model object with an identity; each instance gets a new <see cref="Id"/>.
    /// </summary>
    public abstract class IdElement : BindableBase
    {
        private Guid _id = Guid.NewGuid();
        public Guid Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }
    }
}
