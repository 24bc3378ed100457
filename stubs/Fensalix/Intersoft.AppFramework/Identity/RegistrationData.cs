// Stand-in for the Fensalix framework's RegistrationData (the data of a sign-up form; the app adds its own fields): written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Intersoft.AppFramework.Identity
{
    public class RegistrationData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the field and raises PropertyChanged for the property when the value changed.</summary>
        protected bool SetProperty<T>(ref T field, T value, Expression<Func<T>> property)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            MemberExpression member = property.Body as MemberExpression;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(member != null ? member.Member.Name : null));
            return true;
        }
    }
}
