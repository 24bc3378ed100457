// AppViewModel.ExecutePrintRegisterShift finds the shift's user as
// `(await UserRepository.SelectAsync(o => o.UserName == name)).Results`, a query form that IUserRepository
// lacks: the users are read and those that match are the results, as
// AppViewModel.PrintDataAsync matches them by UserName.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.DomainModels.Commerce
{
    public static class UserRepositoryExtensions
    {
        public class UserSelectResult
        {
            public List<User> Results { get; set; }
        }

        public static async Task<UserSelectResult> SelectAsync(this IUserRepository repository, Func<User, bool> predicate)
        {
            var result = await repository.GetAllAsync();
            return new UserSelectResult { Results = result.Items.Where(predicate).ToList() };
        }
    }
}
