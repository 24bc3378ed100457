/*
 * Describes a shipping package by type, dimensions and weight with their units, and supplies a
 * starter set of three boxes.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class ShippingPackage : ModelBase
    {
        public string Name { get; set; }

        public string Type { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public string LengthUnit { get; set; }
        public double Weight { get; set; }
        public string WeightUnit { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// Each read builds a new list of new objects, so a caller can edit the result without
        /// changing what the next caller gets. Sizes are in centimetres and weights in kilograms,
        /// ranging from 30 x 20 x 15 cm at 0.18 kg up to 120 x 80 x 60 cm at 0.5 kg. None of the
        /// three is marked IsDefault.
        /// </summary>
        public static IList<ShippingPackage> DefaultPackages
        {
            get
            {
                return new List<ShippingPackage>
                {
                    new ShippingPackage { Type = "box", Name = "Small box", Length = 30, Width = 20, Height = 15, LengthUnit = "cm", Weight = 0.18, WeightUnit = "kg" },
                    new ShippingPackage { Type = "box", Name = "Medium box", Length = 60, Width = 40, Height = 30, LengthUnit = "cm", Weight = 0.25, WeightUnit = "kg" },
                    new ShippingPackage { Type = "box", Name = "Large box", Length = 120, Width = 80, Height = 60, LengthUnit = "cm", Weight = 0.5, WeightUnit = "kg" },
                };
            }
        }
    }
}
