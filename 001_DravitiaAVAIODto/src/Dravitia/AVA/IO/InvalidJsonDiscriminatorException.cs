/*
 * Raised when a JSON object read as IElementDto has an unknown or absent type discriminator; it
 * keeps the offending value and builds a fixed multi-line message around it.
 */
using System;

namespace Dravitia.AVA.IO
{
    public class InvalidJsonDiscriminatorException : Exception
    {
        private readonly string _exceptionMessage;

        public InvalidJsonDiscriminatorException(string actualDiscriminator)
        {
            ActualDiscriminator = actualDiscriminator;
            _exceptionMessage = "Error encountered during deserialization of IElementDto." + Environment.NewLine +
                                $"The discriminator property was not valid." + Environment.NewLine +
                                $"The given value was: {actualDiscriminator}" + Environment.NewLine +
                                $"Please ensure a valid discriminator is given";
        }

        /// <summary>
        /// Overridden because no message text is passed to the base constructor.
        /// </summary>
        public override string Message => _exceptionMessage;

        public string ActualDiscriminator { get; }
    }
}
