// Plain stand-in for the game's player, characters and vehicles. Each move of the character, each
// vehicle entered or left and each door opened or closed prints one line on standard output.
using System;
using System.Collections.Generic;
using GTA.Math;

namespace GTA
{
    public sealed class Player
    {
        public Ped Character { get; } = new Ped();
    }

    public sealed class Ped
    {
        private Vector3 position;

        /// <summary>Setting it moves the character alone, not the vehicle it is in.</summary>
        public Vector3 Position
        {
            get { return position; }
            set
            {
                position = value;
                Console.WriteLine("Player moved to " + value);
            }
        }

        /// <summary>The vehicle the character is in; null while on foot.</summary>
        public Vehicle CurrentVehicle { get; private set; }

        internal void EnterOrLeaveVehicle()
        {
            CurrentVehicle = CurrentVehicle == null ? new Vehicle() : null;
            Console.WriteLine(CurrentVehicle == null ? "Player left the vehicle" : "Player entered a vehicle");
        }
    }

    public enum VehicleDoor
    {
        Hood,
        Trunk
    }

    public sealed class Vehicle
    {
        private readonly HashSet<VehicleDoor> openDoors = new HashSet<VehicleDoor>();

        public bool IsDoorOpen(VehicleDoor door)
        {
            return openDoors.Contains(door);
        }

        public void OpenDoor(VehicleDoor door, bool loose, bool instantly)
        {
            openDoors.Add(door);
            Console.WriteLine(door + " opened");
        }

        public void CloseDoor(VehicleDoor door, bool instantly)
        {
            openDoors.Remove(door);
            Console.WriteLine(door + " closed");
        }
    }
}
