// Stand-in for the Fensalix framework's social user profile: written from its callers.
using System;

namespace Intersoft.Fensalix.Services.Social
{
    public interface IUserProfile
    {
        string Id { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Name { get; set; }
        string Nickname { get; set; }
        string Email { get; set; }
        string Location { get; set; }
        string ImageUrl { get; set; }
        DateTime? BirthDate { get; set; }
        Gender? Gender { get; set; }
    }
}
