/*
 * Plain model for a reward, holding its name, amount and image, which can be set through the
 * properties or the three-argument constructor.
 */
namespace cyleTec.Models
{
    public class TransactionReward : ModelBase
    {
        public TransactionReward()
        {

        }

        public TransactionReward(string name, decimal amount, string image)
        {
            this.Name = name;
            this.Amount = amount;
            this.Image = image;
        }

        public decimal Amount { get; set; }
        public string Image { get; set; }
        public string Name { get; set; }
    }
}
