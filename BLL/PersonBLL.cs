/*
 * Reads a person through PersonDAL, and on save sets Tax from Salary before persisting, so the
 * stored record carries the computed tax.
 */
using BO; using DAL;

namespace BLL
{
    public class PersonBLL
    {
        public PersonBO Read()
        {
            PersonDAL personDAL = new PersonDAL();

            return personDAL.Read();
        }

        public void Save(PersonBO bo)
        {
            bo.Tax = CalculateTax(bo.Salary);

            PersonDAL personDAL = new PersonDAL();
            personDAL.Save(bo);

        }

        private float CalculateTax(float salary)
        {
            float tax = 0;

            // Only salaries strictly above 20000 yield 100; exactly 20000 yields 0.
            if(salary > 20000)
            {
                tax = 100;
            }

            return tax;
        }
   
    }
}
